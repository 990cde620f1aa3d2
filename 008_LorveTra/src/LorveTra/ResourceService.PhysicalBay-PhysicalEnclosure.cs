using System;
using System.Collections;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>Removes related RackEnclosureForPhysicalBay and associates the given child instead.</summary>
        /// <param name="parentId">Parent ID of the PhysicalEnclosure resource.</param>
        /// <param name="childId">Child ID of the PhysicalBay resource to add.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void SetRackEnclosureForPhysicalBayById(Guid parentId, Guid childId,
          string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched before the clear below, and the clear opens its own service,
            // so the association is broken and formed over two separate connections.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);

            // Any existing bay link is broken first so that only the given child is left. If the
            // call below fails, the old link is already gone and nothing restores it.
            ClearRackEnclosureForPhysicalBayById(parentId, nsName, token, useHttps);

            // Exactly one child ID is sent, so after a successful call the parent holds one link
            // of this kind.
            service.FormAssociation(EnumHelper.GetGuidForEnum("RackEnclosureForPhysicalBay"), parentId, new Guid[] { childId });
        }


        /// <summary>Retrieves PhysicalEnclosures for a set of IDs.</summary>
        /// <param name="ids">Array of IDs to retrieve.</param>
        /// <param name="fetchDataWith">List of data class pieces to retrieve.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        /// <returns>Array of PhysicalEnclosures</returns>
        public PhysicalEnclosure[] GetPhysicalEnclosureByIds(Guid[] ids,
            PhysicalEnclosureDataClasses[] fetchDataWith,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The result is cast to the array type, so the helper has to build a
            // PhysicalEnclosure[] for the type passed here. Only the detail groups listed in
            // fetchDataWith are asked for.
            return (PhysicalEnclosure[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.PhysicalEnclosure"), nsName, token, useHttps);
        }

        /// <summary>Retrieves all PhysicalEnclosures.</summary>
        /// <param name="fetchDataWith">List of data class pieces to retrieve.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        /// <returns>Array of PhysicalEnclosures</returns>
        public PhysicalEnclosure[] GetAllPhysicalEnclosures(
            PhysicalEnclosureDataClasses[] fetchDataWith,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Every resource of this type is fetched in one call, carrying the detail groups named
            // in fetchDataWith.
            return (PhysicalEnclosure[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.PhysicalEnclosure"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>Saves PhysicalEnclosure resource to the database.</summary>
        /// <param name="physicalEnclosure">PhysicalEnclosure being saved to the database.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        /// <returns>Resource ID of the saved PhysicalEnclosure resource.</returns>
        public Guid SavePhysicalEnclosure(PhysicalEnclosure physicalEnclosure,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // One service instance is shared by the data class removals below and by the final
            // SaveResource call.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
            // isNew makes every non-null detail group be sent, whether or not it is marked dirty.
            // A new record has no stored data yet, so dirty flags alone would leave groups out.
            bool isNew = false;

            // An empty ID is the only signal that the record has never been stored. Any other ID,
            // even one the server does not know, goes straight to SaveResource.
            if (physicalEnclosure.Id.Equals(Guid.Empty))
            {
                isNew = true;
                // The resource is created on the server first, using only name and description, so
                // that it has an ID before its data classes are built and saved.
                PhysicalEnclosure tempResource = (PhysicalEnclosure)ServiceHelper.CreateResource(physicalEnclosure.Name, physicalEnclosure.Description, Type.GetType("LorveTra.PhysicalEnclosure"), nsName, token, useHttps);
                // The ID is set through SetProtectedInfo, which writes the "_id" member directly,
                // since the caller's object cannot set it otherwise. This must happen before line
                // 79, which copies the ID into rsaResourceData.
                physicalEnclosure.SetProtectedInfo("_id",tempResource.Id);
                // Owner, creation date and creator are copied from the server's new record, so the
                // caller's object matches what was stored.
                physicalEnclosure.OwnerNSGUID = tempResource.OwnerNSGUID;
                physicalEnclosure.CreateDate = tempResource.CreateDate;
                physicalEnclosure.CreatedBy = tempResource.CreatedBy;
            }

            // This is built after a new record gets its ID, so the resource data carries the
            // server-assigned ID and not an empty one.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData rsaResourceData = ServiceHelper.CreateResourceDataFromResource(physicalEnclosure);

            // dataClasses collects one entry per group sent in this save. dataClassRows is a
            // scratch list shared by all multi-row groups and is cleared before each use.
            global::System.Collections.ArrayList dataClasses = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList dataClassRows = new global::System.Collections.ArrayList();

            Alvovio.Workflow.Core.ResourceModelService7.DataClassData rsaDataClassData;

            // A null group is never sent and never removed, so setting a property to null leaves
            // the stored data unchanged. For the array groups, only an empty array removes the
            // data.
            if (physicalEnclosure.AccountingInformation != null)
            {
                // An unchanged group on an existing record is left out of the save, which keeps
                // the payload to changed groups only.
                if (isNew || physicalEnclosure.IsDirty("AccountingInformation"))
                {
                    AccountingInformation accountingInformation = physicalEnclosure.AccountingInformation;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "AccountingInformation";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                    // Single-row groups send their one MyDataRow as is.
                    rsaDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                        accountingInformation.MyDataRow
                    };
                    dataClasses.Add(rsaDataClassData);
                }
            }
            // Same rule as above: skipped when null, and sent when the record is new or the group
            // is dirty.
            if (physicalEnclosure.Barcode != null)
            {
                if (isNew || physicalEnclosure.IsDirty("Barcode"))
                {
                    Barcode barcode = physicalEnclosure.Barcode;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "Barcode";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                    rsaDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                        barcode.MyDataRow
                    };
                    dataClasses.Add(rsaDataClassData);
                }
            }
            // Same rule as above: skipped when null, and sent when the record is new or the group
            // is dirty.
            if (physicalEnclosure.Comment != null)
            {
                if (isNew || physicalEnclosure.IsDirty("Comment"))
                {
                    Comment comment = physicalEnclosure.Comment;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "Comment";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    rsaDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                        comment.MyDataRow
                    };
                    dataClasses.Add(rsaDataClassData);
                }
            }
            // This group holds an array of rows. Null entries are dropped, and an empty array
            // removes the stored data class.
            if (physicalEnclosure.CostCenterOwnership != null)
            {
                if (isNew || physicalEnclosure.IsDirty("CostCenterOwnership"))
                {
                    CostCenterOwnership[] costCenterOwnership = physicalEnclosure.CostCenterOwnership;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "CostCenterOwnership";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                    // The shared row list still holds rows from any earlier multi-row group and
                    // must be emptied here, or those rows would be sent under this class.
                    dataClassRows.Clear();
                    foreach(CostCenterOwnership costcenterownership_DC in costCenterOwnership)
                    {
                        // Null entries are skipped, so an array of only nulls sends an empty
                        // DataRows array. It does not trigger the removal below.
                        if (costcenterownership_DC != null)
                        {
                            dataClassRows.Add(costcenterownership_DC.MyDataRow);
                        }
                    }
                    // The test is on the array length, not on the filtered row count. With zero
                    // entries the class is removed on the server right away, before SaveResource
                    // runs and outside its try block.
                    if(costCenterOwnership.Length == 0)
                    {
                        // This removal takes effect even if the later SaveResource call fails.
                        service.RemoveDataClassFromResource(physicalEnclosure.Id,rsaDataClassData.DataClassGUID);
                    }
                    else
                    {
                        // ToArray with the element type is needed because ArrayList holds objects,
                        // and the service expects a typed DataClassRowData[].
                        rsaDataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                    }
                    // The entry is added in both branches. In the removal branch its DataRows is
                    // never set, so it goes to SaveResource with no rows.
                    dataClasses.Add(rsaDataClassData);
                }
            }

            // This is a multi-row group handled like CostCenterOwnership: null entries are
            // dropped, and an empty array removes the class first.
            if (physicalEnclosure.CostItems != null)
            {
                if (isNew || physicalEnclosure.IsDirty("CostItems"))
                {
                    CostItems[] costItems = physicalEnclosure.CostItems;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "CostItems";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    // The shared list is emptied so that rows from CostCenterOwnership are not
                    // carried into this class.
                    dataClassRows.Clear();
                    foreach(CostItems costitems_DC in costItems)
                    {
                        if (costitems_DC != null)
                        {
                            dataClassRows.Add(costitems_DC.MyDataRow);
                        }
                    }
                    // The length of the input array decides removal. Rows filtered out as null do
                    // not count.
                    if(costItems.Length == 0)
                    {
                        service.RemoveDataClassFromResource(physicalEnclosure.Id,rsaDataClassData.DataClassGUID);
                    }
                    else
                    {
                        rsaDataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                    }
                    // This is added even after removal, with DataRows left unset.
                    dataClasses.Add(rsaDataClassData);
                }
            }
            // Same single-row rule: skipped when null, and sent when new or dirty.
            if (physicalEnclosure.Identity != null)
            {
                if (isNew || physicalEnclosure.IsDirty("Identity"))
                {
                    Identity identity = physicalEnclosure.Identity;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "Identity";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                    rsaDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                        identity.MyDataRow
                    };
                    dataClasses.Add(rsaDataClassData);
                }
            }
            // Same single-row rule: skipped when null, and sent when new or dirty.
            if (physicalEnclosure.Manufacturer != null)
            {
                if (isNew || physicalEnclosure.IsDirty("Manufacturer"))
                {
                    Manufacturer manufacturer = physicalEnclosure.Manufacturer;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "Manufacturer";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                    rsaDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                        manufacturer.MyDataRow
                    };
                    dataClasses.Add(rsaDataClassData);
                }
            }
            // Same single-row rule: skipped when null, and sent when new or dirty.
            if (physicalEnclosure.NetworkResourceDetails != null)
            {
                if (isNew || physicalEnclosure.IsDirty("NetworkResourceDetails"))
                {
                    NetworkResourceDetails networkResourceDetails = physicalEnclosure.NetworkResourceDetails;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "NetworkResourceDetails";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                    rsaDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                        networkResourceDetails.MyDataRow
                    };
                    dataClasses.Add(rsaDataClassData);
                }
            }
            // This is a multi-row group handled like CostCenterOwnership: an empty array removes
            // the stored class before the save.
            if (physicalEnclosure.OwnershipDetails != null)
            {
                if (isNew || physicalEnclosure.IsDirty("OwnershipDetails"))
                {
                    OwnershipDetails[] ownershipDetails = physicalEnclosure.OwnershipDetails;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "OwnershipDetails";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                    // The shared list is emptied so that earlier groups' rows are not sent under
                    // OwnershipDetails.
                    dataClassRows.Clear();
                    foreach(OwnershipDetails ownershipdetails_DC in ownershipDetails)
                    {
                        if (ownershipdetails_DC != null)
                        {
                            dataClassRows.Add(ownershipdetails_DC.MyDataRow);
                        }
                    }
                    // For example, zero entries triggers removal. Two entries with one null sends
                    // one row.
                    if(ownershipDetails.Length == 0)
                    {
                        service.RemoveDataClassFromResource(physicalEnclosure.Id,rsaDataClassData.DataClassGUID);
                    }
                    else
                    {
                        rsaDataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                    }
                    dataClasses.Add(rsaDataClassData);
                }
            }
            // The PhysicalEnclosures group is a multi-row data class on this record. It follows
            // the same null, dirty and empty-array rules.
            if (physicalEnclosure.PhysicalEnclosures != null)
            {
                if (isNew || physicalEnclosure.IsDirty("PhysicalEnclosures"))
                {
                    PhysicalEnclosures[] physicalEnclosures = physicalEnclosure.PhysicalEnclosures;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "PhysicalEnclosures";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PhysicalEnclosures");
                    // The shared list is emptied so that earlier groups' rows are not sent here.
                    dataClassRows.Clear();
                    foreach(PhysicalEnclosures physicalenclosures_DC in physicalEnclosures)
                    {
                        if (physicalenclosures_DC != null)
                        {
                            dataClassRows.Add(physicalenclosures_DC.MyDataRow);
                        }
                    }
                    // An empty array removes the class on the server right away, not as part of
                    // SaveResource.
                    if(physicalEnclosures.Length == 0)
                    {
                        service.RemoveDataClassFromResource(physicalEnclosure.Id,rsaDataClassData.DataClassGUID);
                    }
                    else
                    {
                        rsaDataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                    }
                    dataClasses.Add(rsaDataClassData);
                }
            }
            // This is a multi-row group with the same null, dirty and empty-array rules.
            if (physicalEnclosure.PhysicalRacks != null)
            {
                if (isNew || physicalEnclosure.IsDirty("PhysicalRacks"))
                {
                    PhysicalRacks[] physicalRacks = physicalEnclosure.PhysicalRacks;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "PhysicalRacks";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PhysicalRacks");
                    // The shared list is emptied so that earlier groups' rows are not sent here.
                    dataClassRows.Clear();
                    foreach(PhysicalRacks physicalracks_DC in physicalRacks)
                    {
                        if (physicalracks_DC != null)
                        {
                            dataClassRows.Add(physicalracks_DC.MyDataRow);
                        }
                    }
                    // An empty array removes the class on the server right away, not as part of
                    // SaveResource.
                    if(physicalRacks.Length == 0)
                    {
                        service.RemoveDataClassFromResource(physicalEnclosure.Id,rsaDataClassData.DataClassGUID);
                    }
                    else
                    {
                        rsaDataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataClassRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                    }
                    dataClasses.Add(rsaDataClassData);
                }
            }
            // Same single-row rule: skipped when null, and sent when new or dirty.
            if (physicalEnclosure.PowerConsumption != null)
            {
                if (isNew || physicalEnclosure.IsDirty("PowerConsumption"))
                {
                    PowerConsumption powerConsumption = physicalEnclosure.PowerConsumption;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "PowerConsumption";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                    rsaDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                        powerConsumption.MyDataRow
                    };
                    dataClasses.Add(rsaDataClassData);
                }
            }
            // Same single-row rule: skipped when null, and sent when new or dirty.
            if (physicalEnclosure.RackUnits != null)
            {
                if (isNew || physicalEnclosure.IsDirty("RackUnits"))
                {
                    RackUnits rackUnits = physicalEnclosure.RackUnits;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "RackUnits";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                    rsaDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                        rackUnits.MyDataRow
                    };
                    dataClasses.Add(rsaDataClassData);
                }
            }
            // Same single-row rule: skipped when null, and sent when new or dirty.
            if (physicalEnclosure.SerialNumber != null)
            {
                if (isNew || physicalEnclosure.IsDirty("SerialNumber"))
                {
                    SerialNumber serialNumber = physicalEnclosure.SerialNumber;
                    rsaDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    rsaDataClassData.DataClassName = "SerialNumber";
                    rsaDataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                    rsaDataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {
                        serialNumber.MyDataRow
                    };
                    dataClasses.Add(rsaDataClassData);
                }
            }
            // The groups go in the order they were checked above. If nothing qualified, an empty
            // ClassData array is sent, and only the resource fields are saved.
            rsaResourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dataClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

            // Only SaveResource is wrapped. Failures in CreateResource or
            // RemoveDataClassFromResource reach the caller unwrapped.
            try
            {
                service.SaveResource(rsaResourceData);
            }
            catch (Exception ex)
            {
                // The error is rethrown with the type name and ID, keeping the original as the
                // inner exception. For a new record the ID is already the server-assigned one,
                // because the resource was created earlier.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "PhysicalEnclosure", physicalEnclosure.Id), ex);
            }
            
            // Dirty flags are cleared only after a successful save. On failure they stay set, so a
            // retry sends the same groups again.
            physicalEnclosure.ClearDirtyAttributes();

            // The ID is read from the resource data sent, not from anything returned by
            // SaveResource. For a new record it is the ID from CreateResource.
            return rsaResourceData.ResourceGUID;
        }

        /// <summary>Deletes PhysicalEnclosure resource from the database.</summary>
        /// <param name="physicalEnclosure">The resource to delete.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void DeletePhysicalEnclosure(PhysicalEnclosure physicalEnclosure,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // physicalEnclosure must not be null, because its Id is read here.
            DeletePhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
        }

        /// <summary>Deletes PhysicalEnclosure resource from the database.</summary>
        /// <param name="physicalEnclosureId">The PhysicalEnclosureId of the resource to delete.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void DeletePhysicalEnclosureById(Guid physicalEnclosureId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
            // Deletion is by ID only, and no check is made that the ID belongs to a
            // PhysicalEnclosure.
            service.DeleteResource(physicalEnclosureId);
        }

        /// <summary>Retrieves the User PhysicalEnclosure owners of the PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosure">PhysicalEnclosure with desired PhysicalEnclosure owners.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        /// <returns>User of the given PhysicalEnclosure.</returns>
        public User GetUserOwnersForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // physicalEnclosure must not be null, because its Id is read here.
            return GetUserOwnersForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
        }

        /// <summary>Retrieves the User PhysicalEnclosure owners of the PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosureId">ID of the PhysicalEnclosure with desired PhysicalEnclosure owners.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        /// <returns>User of the given PhysicalEnclosure.</returns>
        public User GetUserOwnersForPhysicalEnclosureById(Guid physicalEnclosureId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association is looked up by its name, with the parent and child types used to
            // shape the result array.
            User[] users = (User[])ServiceHelper.GetAssociatedResourcesForParent(physicalEnclosureId, "UserOwnersForPhysicalEnclosure", Type.GetType("LorveTra.PhysicalEnclosure"), Type.GetType("LorveTra.User"),nsName,token,useHttps);
            // Only the first associated user is returned. Any further users linked by the same
            // association are ignored here.
            if(users.Length > 0)
            {
                return users[0];
            }
            // null means no owning user is linked.
            return null;
        }

        /// <summary>Removes the relation between the User PhysicalEnclosure owners and the PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosure">PhysicalEnclosure with PhysicalEnclosure owners to remove.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void ClearUserOwnersForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearUserOwnersForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
        }

        /// <summary>Removes the relation between the User PhysicalEnclosure owners and the PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosureId">ID of the PhysicalEnclosure with PhysicalEnclosure owners to remove.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void ClearUserOwnersForPhysicalEnclosureById(Guid physicalEnclosureId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
            // Only the one user returned by the lookup is unlinked. Any other users on this
            // association stay linked.
            User userOwners = GetUserOwnersForPhysicalEnclosureById(physicalEnclosureId, nsName, token, useHttps);
            // When no user is linked, no BreakAssociation call is made.
            if (userOwners != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForPhysicalEnclosure"), physicalEnclosureId, new Guid[] { userOwners.Id });
            }
        }

        /// <summary>Removes related PhysicalEnclosure owners and associates the given one instead.</summary>
        /// <param name="physicalEnclosure">PhysicalEnclosure to which PhysicalEnclosure owners is assigned.</param>
        /// <param name="userOwners">User to assign as PhysicalEnclosure owners.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void SetUserOwnersForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, User userOwners,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, because only their Ids are passed on.
            SetUserOwnersForPhysicalEnclosureById(physicalEnclosure.Id, userOwners.Id, nsName, token, useHttps);
        }

        /// <summary>Removes related PhysicalEnclosure owners and associates the given child instead.</summary>
        /// <param name="parentId">Parent ID of the PhysicalEnclosure resource.</param>
        /// <param name="childId">Child ID of the User resource to add.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void SetUserOwnersForPhysicalEnclosureById(Guid parentId, Guid childId,
          string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This follows the same clear-then-form order as the other setters, so a failure in
            // FormAssociation leaves no owning user.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);

            // The existing owner is removed first, so that a single user owner remains after the
            // set.
            ClearUserOwnersForPhysicalEnclosureById(parentId, nsName, token, useHttps);

            // childId is not checked, so an empty or unknown ID goes straight to the service.
            service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForPhysicalEnclosure"), parentId, new Guid[] { childId });
        }

        /// <summary>Retrieves all associations AssociatedAssetsForPhysicalEnclosure for the given PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosureId">ID of the PhysicalEnclosure resource that has the associations.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        /// <returns>Array of Asset.</returns>
        public Asset[] GetAssociatedAssetsForPhysicalEnclosureById(Guid physicalEnclosureId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This returns every linked asset, unlike the single-owner getters, which keep only
            // the first.
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(physicalEnclosureId, "AssociatedAssetsForPhysicalEnclosure", Type.GetType("LorveTra.PhysicalEnclosure"), Type.GetType("LorveTra.Asset"),nsName,token,useHttps);
        }

        /// <summary>Retrieves all associations AssociatedAssetsForPhysicalEnclosure for the given PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosure">The PhysicalEnclosure that has the associations.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        /// <returns>Array of Asset.</returns>
        public Asset[] GetAssociatedAssetsForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // physicalEnclosure must not be null, because its Id is read here.
            return GetAssociatedAssetsForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
        }

        /// <summary>Removes the associations AssociatedAssetsForPhysicalEnclosure for the given PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosure">The PhysicalEnclosure that has the associations to remove.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void ClearAssociatedAssetsForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearAssociatedAssetsForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
        }

        /// <summary>Removes the associations AssociatedAssetsForPhysicalEnclosure for the given PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosureId">ID of the PhysicalEnclosure that has the associations to remove.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void ClearAssociatedAssetsForPhysicalEnclosureById(Guid physicalEnclosureId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
            Asset[] allAssociatedAssets = GetAssociatedAssetsForPhysicalEnclosureById(physicalEnclosureId, nsName, token, useHttps);
            // The service is called only when at least one asset is linked, so clearing a record
            // with no links makes no BreakAssociation call.
            if (allAssociatedAssets != null && allAssociatedAssets.Length > 0)
            {
                // All linked assets are unlinked in one call, using their IDs taken from the
                // fetched resources.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPhysicalEnclosure"), physicalEnclosureId, ServiceHelper.BuildGuidsFromResources(allAssociatedAssets));
            }
        }

        /// <summary>Removes the associations AssociatedAssetsForPhysicalEnclosure for the given PhysicalEnclosure.</summary>
        /// <param name="associatedAssets">The Asset to remove the associations for.</param>
        /// <param name="physicalEnclosure">The PhysicalEnclosure that has the associations to remove.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void RemoveAssociatedAssetsForPhysicalEnclosure(Asset[] associatedAssets, PhysicalEnclosure physicalEnclosure, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The resources are turned into IDs before the call, so only their Ids matter here.
            RemoveAssociatedAssetsForPhysicalEnclosureById(ServiceHelper.BuildGuidsFromResources(associatedAssets), physicalEnclosure.Id, nsName, token, useHttps);
        }

        /// <summary>Removes the associations AssociatedAssetsForPhysicalEnclosure for the given PhysicalEnclosure.</summary>
        /// <param name="associatedAssetsIds">Array of IDs of the Assets to remove the associations for.</param>
        /// <param name="physicalEnclosureId">ID of the PhysicalEnclosure that has the associations to remove.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void RemoveAssociatedAssetsForPhysicalEnclosureById(Guid[] associatedAssetsIds, Guid physicalEnclosureId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
            // A null or empty ID list does nothing. Only the listed assets are unlinked, and the
            // others stay.
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPhysicalEnclosure"), physicalEnclosureId, associatedAssetsIds);
            }
        }

        /// <summary>Removes related AssociatedAssetsForPhysicalEnclosure and associates the given child instead.</summary>
        /// <param name="physicalEnclosure">Parent PhysicalEnclosure resource.</param>
        /// <param name="associatedAssets">Child Asset resource to add.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void SetAssociatedAssetsForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, because only their Ids are passed on.
            SetAssociatedAssetsForPhysicalEnclosureById(physicalEnclosure.Id, associatedAssets.Id, nsName, token, useHttps);
        }

        /// <summary>Removes related AssociatedAssetsForPhysicalEnclosure and associates the given child instead.</summary>
        /// <param name="parentId">Parent ID of the PhysicalEnclosure resource.</param>
        /// <param name="childId">Child ID of the Asset resource to add.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void SetAssociatedAssetsForPhysicalEnclosureById(Guid parentId, Guid childId,
          string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is fetched here, and the clear below fetches its own.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);

            // Every linked asset is removed, not just one, so after this call the record links
            // only the given asset. To add an asset without dropping the others, this method does
            // not fit.
            ClearAssociatedAssetsForPhysicalEnclosureById(parentId, nsName, token, useHttps);

            // If this fails, all former asset links are already broken.
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPhysicalEnclosure"), parentId, new Guid[] { childId });
        }

        /// <summary>Retrieves the DepreciationSchedule the DepreciationScheduleResource book depreciation of the PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosure">PhysicalEnclosure to retrieve the DepreciationScheduleResource book depreciation.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        /// <returns>DepreciationScheduleResource of the given PhysicalEnclosure.</returns>
        public DepreciationSchedule GetBookDepreciationForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // physicalEnclosure must not be null, because its Id is read here.
            return GetBookDepreciationForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
        }

        /// <summary>Retrieves the DepreciationScheduleResource book depreciation of the PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosureId">ID of the PhysicalEnclosure to retrieve the DepreciationScheduleResource book depreciation.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        /// <returns>DepreciationScheduleResource of the given PhysicalEnclosure.</returns>
        public DepreciationSchedule GetBookDepreciationForPhysicalEnclosureById(Guid physicalEnclosureId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The book and custom depreciation links use different association names, so each is
            // read and set on its own.
            DepreciationSchedule[] depreciationSchedules = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(physicalEnclosureId, "BookDepreciationForPhysicalEnclosure", Type.GetType("LorveTra.PhysicalEnclosure"), Type.GetType("LorveTra.DepreciationSchedule"),nsName,token,useHttps);
            // Only the first linked schedule is returned, and null when none is linked.
            if(depreciationSchedules.Length > 0)
            {
                return depreciationSchedules[0];
            }
            return null;
        }

        /// <summary>Removes the relation between the DepreciationScheduleResource book depreciation and the PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosure">PhysicalEnclosure with the DepreciationScheduleResource book depreciation to remove.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void ClearBookDepreciationForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearBookDepreciationForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
        }

        /// <summary>Removes the relation between the DepreciationScheduleResource book depreciation and the PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosureId">ID of the PhysicalEnclosure with the DepreciationScheduleResource book depreciation to remove.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void ClearBookDepreciationForPhysicalEnclosureById(Guid physicalEnclosureId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
            // Only the schedule returned by the lookup is unlinked. Extra links of this kind would
            // remain.
            DepreciationSchedule bookDepreciation = GetBookDepreciationForPhysicalEnclosureById(physicalEnclosureId, nsName, token, useHttps);
            // With no schedule linked, the service is not called.
            if (bookDepreciation != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForPhysicalEnclosure"), physicalEnclosureId, new Guid[] { bookDepreciation.Id });
            }
        }

        /// <summary>Removes related DepreciationScheduleResource book depreciation and associates the given one instead.</summary>
        /// <param name="physicalEnclosure">PhysicalEnclosure to which DepreciationScheduleResource book depreciation is assigned.</param>
        /// <param name="bookDepreciation">DepreciationSchedule to assign as DepreciationScheduleResource book depreciation.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void SetBookDepreciationForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, DepreciationSchedule bookDepreciation,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, because only their Ids are passed on.
            SetBookDepreciationForPhysicalEnclosureById(physicalEnclosure.Id, bookDepreciation.Id, nsName, token, useHttps);
        }

        /// <summary>Removes related DepreciationScheduleResource book depreciation and associates the given child instead.</summary>
        /// <param name="parentId">Parent ID of the PhysicalEnclosure resource.</param>
        /// <param name="childId">Child ID of the DepreciationScheduleResource resource to add.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void SetBookDepreciationForPhysicalEnclosureById(Guid parentId, Guid childId,
          string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);

            // The current book schedule is removed before the new one is linked. If the link
            // fails, the record has none.
            ClearBookDepreciationForPhysicalEnclosureById(parentId, nsName, token, useHttps);

            // One child ID is linked, so a successful call leaves a single book schedule.
            service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForPhysicalEnclosure"), parentId, new Guid[] { childId });
        }

        /// <summary>Retrieves the Department PhysicalEnclosure owners of the PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosure">PhysicalEnclosure with desired PhysicalEnclosure owners.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        /// <returns>Department of the given PhysicalEnclosure.</returns>
        public Department GetDepartmentOwnersForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // physicalEnclosure must not be null, because its Id is read here.
            return GetDepartmentOwnersForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
        }

        /// <summary>Retrieves the Department PhysicalEnclosure owners of the PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosureId">ID of the PhysicalEnclosure with desired PhysicalEnclosure owners.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        /// <returns>Department of the given PhysicalEnclosure.</returns>
        public Department GetDepartmentOwnersForPhysicalEnclosureById(Guid physicalEnclosureId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            Department[] departments = (Department[])ServiceHelper.GetAssociatedResourcesForParent(physicalEnclosureId, "DepartmentOwnersForPhysicalEnclosure", Type.GetType("LorveTra.PhysicalEnclosure"), Type.GetType("LorveTra.Department"),nsName,token,useHttps);
            // Only the first department is returned, and null when no department owns the record.
            if(departments.Length > 0)
            {
                return departments[0];
            }
            return null;
        }

        /// <summary>Removes the relation between the Department PhysicalEnclosure owners and the PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosure">PhysicalEnclosure with PhysicalEnclosure owners to remove.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void ClearDepartmentOwnersForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDepartmentOwnersForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
        }

        /// <summary>Removes the relation between the Department PhysicalEnclosure owners and the PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosureId">ID of the PhysicalEnclosure with PhysicalEnclosure owners to remove.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void ClearDepartmentOwnersForPhysicalEnclosureById(Guid physicalEnclosureId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);
            // Only the one department returned by the lookup is unlinked.
            Department departmentOwners = GetDepartmentOwnersForPhysicalEnclosureById(physicalEnclosureId, nsName, token, useHttps);
            // With no department linked, the service is not called.
            if (departmentOwners != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForPhysicalEnclosure"), physicalEnclosureId, new Guid[] { departmentOwners.Id });
            }
        }

        /// <summary>Removes related PhysicalEnclosure owners and associates the given one instead.</summary>
        /// <param name="physicalEnclosure">PhysicalEnclosure to which PhysicalEnclosure owners is assigned.</param>
        /// <param name="departmentOwners">Department to assign as PhysicalEnclosure owners.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void SetDepartmentOwnersForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure, Department departmentOwners,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both objects must be non-null, because only their Ids are passed on.
            SetDepartmentOwnersForPhysicalEnclosureById(physicalEnclosure.Id, departmentOwners.Id, nsName, token, useHttps);
        }

        /// <summary>Removes related PhysicalEnclosure owners and associates the given child instead.</summary>
        /// <param name="parentId">Parent ID of the PhysicalEnclosure resource.</param>
        /// <param name="childId">Child ID of the Department resource to add.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        public void SetDepartmentOwnersForPhysicalEnclosureById(Guid parentId, Guid childId,
          string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName,token,useHttps);

            // The old department owner is removed first. If FormAssociation then fails, no
            // department owns the record.
            ClearDepartmentOwnersForPhysicalEnclosureById(parentId, nsName, token, useHttps);

            // One department ID is linked, so a successful call leaves a single department owner.
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForPhysicalEnclosure"), parentId, new Guid[] { childId });
        }

        /// <summary>Retrieves the DepreciationSchedule the DepreciationScheduleResource custom depreciation of the PhysicalEnclosure.</summary>
        /// <param name="physicalEnclosure">PhysicalEnclosure to retrieve the DepreciationScheduleResource custom depreciation.</param>
        /// <param name="nsName">The name of this NS</param>
        /// <param name="token">Session token for the current principal, with public key cryptography support</param>
        /// <param name="useHttps">Secure Socket Layer usage flag</param>
        /// <returns>DepreciationScheduleResource of the given PhysicalEnclosure.</returns>
        public DepreciationSchedule GetCustomDepreciationForPhysicalEnclosure(PhysicalEnclosure physicalEnclosure,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // physicalEnclosure must not be null, because its Id is read here.
            return GetCustomDepreciationForPhysicalEnclosureById(physicalEnclosure.Id, nsName, token, useHttps);
        }
    }
}
