/*
 * Saves NetworkBackupDevice resources through a ResourceModelService that ServiceHelper supplies
 * on each call, and reads and edits the named associations that link a device to users, assets,
 * depreciation schedules, departments and a location. A save first creates the bare resource when
 * the device's Id is empty. It then packs each non-null data class that is new or dirty into one
 * ResourceData, sends it in a single SaveResource call, and clears the dirty flags only after that
 * succeeds. Most association operations come in pairs: one takes the device object and passes its
 * Id to a ById variant that does the work. Single-valued associations are read as the first
 * element of the associated set, and setting one breaks any current link before forming the new
 * one. The asset association holds many values and can be cleared, trimmed by Id, or replaced with
 * a single asset.
 */
using System;
using System.Collections;

using JalteZa.Core;
using JalteZa.Components.Default.Security;

using LorveTra;
using Alvovio.Workflow.Core.ResourceModelService7;


namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Returns the GUID read from the ResourceData after SaveResource succeeds. For a new
        /// device (Id equal to Guid.Empty), every non-null data class is sent. For an existing one,
        /// only the classes whose names IsDirty reports are sent. A class left null on the device
        /// is neither sent nor removed. The device passed in is changed in place: on create it
        /// gains the new Id plus the owner and creation fields of the created resource.
        /// </summary>
        public Guid SaveNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This one service instance handles both the immediate data-class removals below and
            // the final save.
            ResourceModelService rms7 = ServiceHelper.GetService(nsName, token, useHttps);
                // Records whether this call created the resource. That makes every non-null data
                // class go into the save, whatever IsDirty would report.
                bool createResource = false;
            // Guid.Empty marks a device not yet stored. Any other Id is treated as an existing
            // resource and goes straight to the update path.
            if (networkBackupDevice.Id.Equals(Guid.Empty))
            {
                createResource = true;
                // CreateResource makes the resource from the name and description alone, and its
                // result is cast to NetworkBackupDevice. Type.GetType resolves the type from its
                // full name string.
                NetworkBackupDevice createNetworkBackupDevice =
                    (NetworkBackupDevice)ServiceHelper.CreateResource(networkBackupDevice.Name,
                                                      networkBackupDevice.Description,
                                                      Type.GetType("LorveTra.NetworkBackupDevice"),
                                                      nsName,
                                                      token,
                                                      useHttps);

                // The Id is stored through SetProtectedInfo under "_id" rather than through a
                // setter. The owner and creation fields are then copied, so the caller's object
                // matches the resource just created.
                networkBackupDevice.SetProtectedInfo("_id", createNetworkBackupDevice.Id);
                networkBackupDevice.OwnerNSGUID = createNetworkBackupDevice.OwnerNSGUID;
                networkBackupDevice.CreateDate = createNetworkBackupDevice.CreateDate;
                networkBackupDevice.CreatedBy = createNetworkBackupDevice.CreatedBy;
            }
            // Converted only after the create branch, so the values copied above are already on
            // the device when it is turned into ResourceData.
            ResourceData rd7 = ServiceHelper.CreateResourceDataFromResource(networkBackupDevice);
            // dataClasses collects one DataClassData per class to send. dataRows is a scratch list
            // shared by the three multi-row classes and cleared before each use.
            ArrayList dataClasses = new ArrayList();
            ArrayList dataRows = new ArrayList();


            DataClassData dataClass;
            LorveTra.AccountingInformation accountingInformation;
            // Single-row pattern, repeated below for Barcode, Comment, Identity, Manufacturer,
            // NetworkResourceDetails, PowerConsumption, RackUnits and SerialNumber. A null
            // property is skipped; otherwise the property is sent as one row when the resource is
            // new or its name is dirty.
            if (networkBackupDevice.AccountingInformation != null)
            {
                // On update, this class is sent only when IsDirty reports "AccountingInformation".
                // The same string also names the data class and selects its GUID, so all three
                // must stay in step.
                if (createResource || networkBackupDevice.IsDirty("AccountingInformation"))
                {
                    accountingInformation = networkBackupDevice.AccountingInformation;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "AccountingInformation";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                    // DataRows is a one-element array holding the object's MyDataRow.
                    dataClass.DataRows = new DataClassRowData[]{accountingInformation.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            LorveTra.Barcode barcode;
            // Same single-row handling as AccountingInformation, keyed by "Barcode".
            if (networkBackupDevice.Barcode != null)
            {
                if (createResource || networkBackupDevice.IsDirty("Barcode"))
                {
                    barcode = networkBackupDevice.Barcode;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "Barcode";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                    dataClass.DataRows = new DataClassRowData[]{barcode.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            LorveTra.Comment comment;
            // Same single-row handling, keyed by "Comment".
            if (networkBackupDevice.Comment != null)
            {
                if (createResource || networkBackupDevice.IsDirty("Comment"))
                {
                    comment = networkBackupDevice.Comment;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "Comment";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    dataClass.DataRows = new DataClassRowData[]{comment.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            LorveTra.CostCenterOwnership[] costCenterOwnership;
            // Multi-row pattern, shared with CostItems and OwnershipDetails. Each non-null element
            // of the array contributes its MyDataRow, and an empty array triggers removal of the
            // stored class.
            if (networkBackupDevice.CostCenterOwnership != null)
            {
                if (createResource || networkBackupDevice.IsDirty("CostCenterOwnership"))
                {
                    costCenterOwnership = networkBackupDevice.CostCenterOwnership;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "CostCenterOwnership";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                    // Clearing is needed because dataRows is reused. Without it, rows gathered for
                    // an earlier multi-row class would be sent again under this one.
                    dataRows.Clear();
                    foreach (LorveTra.CostCenterOwnership tempCostCenterOwnership in costCenterOwnership)
                    {
                        // Null slots are dropped. For example, an array of three with one null
                        // yields two rows.
                        if (tempCostCenterOwnership != null)
                        {
                            dataRows.Add(tempCostCenterOwnership.MyDataRow);
                        }
                    }
                    // The test checks the array's Length, not the number of rows gathered. An
                    // array holding only nulls therefore skips this branch and is sent with an
                    // empty DataRows array.
                    if (costCenterOwnership.Length == 0)
                    {
                        // The removal happens right away through the service, before SaveResource
                        // runs, so it stands even if the later save throws. DataRows stays unset
                        // in this branch, yet the class is still added to dataClasses below.
                        rms7.RemoveDataClassFromResource(networkBackupDevice.Id, (Guid)dataClass.DataClassGUID);
                    }
                    else
                    {
                        // ToArray(Type) copies the rows into a new typed array. Clearing dataRows
                        // for the next class therefore leaves these rows intact.
                        dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
                    }
                    dataClasses.Add(dataClass);
                }
            }
            LorveTra.CostItems[] costItems;
            if (networkBackupDevice.CostItems != null)
            {
                // Same multi-row handling as CostCenterOwnership, keyed by "CostItems".
                if (createResource || networkBackupDevice.IsDirty("CostItems"))
                {
                    costItems = networkBackupDevice.CostItems;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "CostItems";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    // Reset so that no CostCenterOwnership rows carry over into CostItems.
                    dataRows.Clear();
                    foreach (CostItems tempCostItems in costItems)
                    {
                        if (tempCostItems != null)
                        {
                            dataRows.Add(tempCostItems.MyDataRow);
                        }
                    }
                    // An empty CostItems array removes the stored class immediately, as with
                    // CostCenterOwnership.
                    if (costItems.Length == 0)
                    {
                        rms7.RemoveDataClassFromResource(networkBackupDevice.Id, (Guid)dataClass.DataClassGUID);
                    }
                    else
                    {
                        dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
                    }
                    dataClasses.Add(dataClass);
                }
            }
            LorveTra.Identity identity;
            // Same single-row handling, keyed by "Identity".
            if (networkBackupDevice.Identity != null)
            {
                if (createResource || networkBackupDevice.IsDirty("Identity"))
                {
                    identity = networkBackupDevice.Identity;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "Identity";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                    dataClass.DataRows = new DataClassRowData[]{identity.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            LorveTra.Manufacturer manufacturer;
            // Same single-row handling, keyed by "Manufacturer".
            if (networkBackupDevice.Manufacturer != null)
            {
                if (createResource || networkBackupDevice.IsDirty("Manufacturer"))
                {
                    manufacturer = networkBackupDevice.Manufacturer;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "Manufacturer";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                    dataClass.DataRows = new DataClassRowData[]{manufacturer.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            LorveTra.NetworkResourceDetails networkResourceDetails;
            // Same single-row handling, keyed by "NetworkResourceDetails".
            if (networkBackupDevice.NetworkResourceDetails != null)
            {
                if (createResource || networkBackupDevice.IsDirty("NetworkResourceDetails"))
                {
                    networkResourceDetails = networkBackupDevice.NetworkResourceDetails;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "NetworkResourceDetails";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                    dataClass.DataRows = new DataClassRowData[]{networkResourceDetails.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            LorveTra.OwnershipDetails[] ownershipDetails;
            // Same multi-row handling, keyed by "OwnershipDetails".
            if (networkBackupDevice.OwnershipDetails != null)
            {
                if (createResource || networkBackupDevice.IsDirty("OwnershipDetails"))
                {
                    ownershipDetails = networkBackupDevice.OwnershipDetails;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "OwnershipDetails";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                    // Reset so that no rows from the earlier multi-row classes are carried into
                    // OwnershipDetails.
                    dataRows.Clear();
                    foreach (LorveTra.OwnershipDetails tempOwnershipDetails in ownershipDetails)
                    {
                        if (tempOwnershipDetails != null)
                        {
                            dataRows.Add(tempOwnershipDetails.MyDataRow);
                        }
                    }
                    // An empty OwnershipDetails array removes the stored class immediately, ahead
                    // of the save.
                    if (ownershipDetails.Length == 0)
                    {
                        rms7.RemoveDataClassFromResource(networkBackupDevice.Id, (Guid)dataClass.DataClassGUID);
                    }
                    else
                    {
                        dataClass.DataRows = (DataClassRowData[])dataRows.ToArray(typeof(DataClassRowData));
                    }
                    dataClasses.Add(dataClass);
                }
            }
            LorveTra.PowerConsumption powerConsumption;
            // Same single-row handling, keyed by "PowerConsumption".
            if (networkBackupDevice.PowerConsumption != null)
            {
                if (createResource || networkBackupDevice.IsDirty("PowerConsumption"))
                {
                    powerConsumption = networkBackupDevice.PowerConsumption;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "PowerConsumption";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                    dataClass.DataRows = new DataClassRowData[]{powerConsumption.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            LorveTra.RackUnits rackUnits;
            // Same single-row handling, keyed by "RackUnits".
            if (networkBackupDevice.RackUnits != null)
            {
                if (createResource || networkBackupDevice.IsDirty("RackUnits"))
                {
                    rackUnits = networkBackupDevice.RackUnits;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "RackUnits";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                    dataClass.DataRows = new DataClassRowData[]{rackUnits.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            LorveTra.SerialNumber serialNumber;
            // Same single-row handling, keyed by "SerialNumber".
            if (networkBackupDevice.SerialNumber != null)
            {
                if (createResource || networkBackupDevice.IsDirty("SerialNumber"))
                {
                    serialNumber = networkBackupDevice.SerialNumber;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "SerialNumber";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                    dataClass.DataRows = new DataClassRowData[]{serialNumber.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            // Every gathered class goes into this single ResourceData. If none was gathered,
            // ClassData is an empty array.
            rd7.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
            try
            {
                // One SaveResource call sends rd7 together with all the gathered classes.
                rms7.SaveResource(rd7);
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a plain Exception that names the type and the device
                // Id, with the original kept as the inner exception. The dirty flags stay set. On
                // create, the resource already exists and its Id is already on the device, so a
                // retry takes the update path.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "NetworkBackupDevice", networkBackupDevice.Id), e);
            }
            // Reached only after a successful save, so the flags are reset only once the service
            // has accepted the data.
            networkBackupDevice.ClearDirtyAttributes();
            // The cast to ResourceDataInfo exposes ResourceGUID on rd7, and that value is
            // returned.
            return ((ResourceDataInfo)rd7).ResourceGUID;
        }
        /// <summary>
        /// Passes only the device's Id on to the ById variant.
        /// </summary>
        public void DeleteNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Deletes the resource by Id through a new service instance. No associations are broken
        /// here before the delete.
        /// </summary>
        public void DeleteNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms7 = ServiceHelper.GetService(nsName, token, useHttps);
            rms7.DeleteResource(networkBackupDeviceId);
        }

        /// <summary>
        /// Passes the device's Id on to the ById lookup.
        /// </summary>
        public User GetUserOwnersForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetUserOwnersForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the "UserOwnersForNetworkBackupDevice" association as a set of User resources. The
        /// result is treated as a single owner.
        /// </summary>
        public User GetUserOwnersForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            User[] retVal = (User[])ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId, "UserOwnersForNetworkBackupDevice", Type.GetType("LorveTra.NetworkBackupDevice"), Type.GetType("LorveTra.User")
            , nsName, token, useHttps);

            // An empty set yields null. With several linked users, only the first in the returned
            // order is returned.
            if (retVal.Length > 0)
            {
                return retVal[0];
            }
            else
            {
                return null;  
            }
        }
        
        /// <summary>
        /// Passes the device's Id on to the ById clear.
        /// </summary>
        public void ClearUserOwnersForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearUserOwnersForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Looks up the current owner and breaks that one link. With no owner, nothing is sent to
        /// the service.
        /// </summary>
        public void ClearUserOwnersForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms7 = ServiceHelper.GetService(nsName, token, useHttps);
            // This lookup returns only the first element, so only that user's link is broken here.
            User oldUserOwners = GetUserOwnersForNetworkBackupDeviceById(networkBackupDeviceId, nsName, token, useHttps);
            if (oldUserOwners != null)
            {
                // BreakAssociation takes the association GUID, the parent Id and an array of child
                // Ids; here the array holds one element.
                rms7.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkBackupDevice"), networkBackupDeviceId, new Guid[] {oldUserOwners.Id});
            }
        }
        /// <summary>
        /// Passes both objects' Ids on; userOwners supplies only its Id.
        /// </summary>
        public void SetUserOwnersForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, User userOwners, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetUserOwnersForNetworkBackupDeviceById(networkBackupDevice.Id, userOwners.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear runs before FormAssociation. For example, with user A linked, setting user B first
        /// breaks A's link and then links B. The clear makes its own lookup and obtains its own
        /// service instance.
        /// </summary>
        public void SetUserOwnersForNetworkBackupDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms7 = ServiceHelper.GetService(nsName, token, useHttps);
            ClearUserOwnersForNetworkBackupDeviceById(parentId, nsName, token, useHttps);
            rms7.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkBackupDevice"), parentId, new Guid[] {childId});
        }
        /// <summary>
        /// Passes the device's Id on to the ById lookup.
        /// </summary>
        public Asset[] GetAssociatedAssetsForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedAssetsForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns every Asset linked through "AssociatedAssetsForNetworkBackupDevice", cast from
        /// the helper's result array, with no reduction to a single element.
        /// </summary>
        public Asset[] GetAssociatedAssetsForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return(Asset[])ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId, "AssociatedAssetsForNetworkBackupDevice", Type.GetType("LorveTra.NetworkBackupDevice"), Type.GetType("LorveTra.Asset")
            , nsName, token, useHttps);
        }
        
        /// <summary>
        /// Passes the device's Id on to the ById clear.
        /// </summary>
        public void ClearAssociatedAssetsForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearAssociatedAssetsForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every current asset link in one BreakAssociation call. A null or empty result
        /// skips the service call.
        /// </summary>
        public void ClearAssociatedAssetsForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms7 = ServiceHelper.GetService(nsName, token, useHttps);
            Asset[] oldAssociatedAssets = GetAssociatedAssetsForNetworkBackupDeviceById(networkBackupDeviceId, nsName, token, useHttps);
            if (oldAssociatedAssets != null && oldAssociatedAssets.Length > 0)
            {
                // BuildGuidsFromResources turns the fetched assets into the Id array that
                // BreakAssociation expects.
                rms7.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkBackupDevice"), networkBackupDeviceId, ServiceHelper.BuildGuidsFromResources(oldAssociatedAssets));
            }
        }
        /// <summary>
        /// Converts the given assets to Ids with BuildGuidsFromResources, then passes them on with
        /// the device's Id.
        /// </summary>
        public void RemoveAssociatedAssetsForNetworkBackupDevice(Asset[] associatedAssets, NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveAssociatedAssetsForNetworkBackupDeviceById(ServiceHelper.BuildGuidsFromResources(associatedAssets), networkBackupDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the listed links and leaves any other linked assets in place. A null or
        /// empty Id array does nothing beyond obtaining the service.
        /// </summary>
        public void RemoveAssociatedAssetsForNetworkBackupDeviceById(Guid[] associatedAssetsIds, Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms7 = ServiceHelper.GetService(nsName, token, useHttps);
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
            {
                rms7.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkBackupDevice"), networkBackupDeviceId, associatedAssetsIds);
            }
        }
        /// <summary>
        /// Passes the device's Id and the single asset's Id on.
        /// </summary>
        public void SetAssociatedAssetsForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetAssociatedAssetsForNetworkBackupDeviceById(networkBackupDevice.Id, associatedAssets.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces the whole asset set with one asset. For example, with assets X and Y linked,
        /// setting Z breaks X and Y in a single call and then links only Z.
        /// </summary>
        public void SetAssociatedAssetsForNetworkBackupDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms7 = ServiceHelper.GetService(nsName, token, useHttps);
            ClearAssociatedAssetsForNetworkBackupDeviceById(parentId, nsName, token, useHttps);
            rms7.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForNetworkBackupDevice"), parentId, new Guid[] {childId});
        }
        /// <summary>
        /// Passes the device's Id on to the ById lookup.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetBookDepreciationForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Book and custom depreciation both link to DepreciationSchedule, but through different
        /// association names. A schedule linked under one is therefore not returned by the other.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] retVal = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId, "BookDepreciationForNetworkBackupDevice", Type.GetType("LorveTra.NetworkBackupDevice"), Type.GetType("LorveTra.DepreciationSchedule")
            , nsName, token, useHttps);

            // An empty set yields null; otherwise the first schedule in the returned order is
            // returned.
            if (retVal.Length > 0)
            {
                return retVal[0];
            }
            else
            {
                return null;  
            }
        }
        
        /// <summary>
        /// Passes the device's Id on to the ById clear.
        /// </summary>
        public void ClearBookDepreciationForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearBookDepreciationForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the current book-depreciation link, if any; the custom-depreciation link is left
        /// as it is.
        /// </summary>
        public void ClearBookDepreciationForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms7 = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule oldBookDepreciation = GetBookDepreciationForNetworkBackupDeviceById(networkBackupDeviceId, nsName, token, useHttps);
            if (oldBookDepreciation != null)
            {
                rms7.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkBackupDevice"), networkBackupDeviceId, new Guid[] {oldBookDepreciation.Id});
            }
        }
        /// <summary>
        /// Passes both Ids on; bookDepreciation supplies only its Id.
        /// </summary>
        public void SetBookDepreciationForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetBookDepreciationForNetworkBackupDeviceById(networkBackupDevice.Id, bookDepreciation.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear-then-form under "BookDepreciationForNetworkBackupDevice". The old schedule's link
        /// is broken before the new one is formed.
        /// </summary>
        public void SetBookDepreciationForNetworkBackupDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms7 = ServiceHelper.GetService(nsName, token, useHttps);
            ClearBookDepreciationForNetworkBackupDeviceById(parentId, nsName, token, useHttps);
            rms7.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForNetworkBackupDevice"), parentId, new Guid[] {childId});
        }
        /// <summary>
        /// Passes the device's Id on to the ById lookup.
        /// </summary>
        public Department GetDepartmentOwnersForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDepartmentOwnersForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the "DepartmentOwnersForNetworkBackupDevice" association and returns its first
        /// Department, or null when the set is empty.
        /// </summary>
        public Department GetDepartmentOwnersForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Department[] retVal = (Department[])ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId, "DepartmentOwnersForNetworkBackupDevice", Type.GetType("LorveTra.NetworkBackupDevice"), Type.GetType("LorveTra.Department")
            , nsName, token, useHttps);

            if (retVal.Length > 0)
            {
                return retVal[0];
            }
            else
            {
                return null;  
            }
        }
        
        /// <summary>
        /// Passes the device's Id on to the ById clear.
        /// </summary>
        public void ClearDepartmentOwnersForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDepartmentOwnersForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks only the first department's link, as returned by the lookup. With none linked,
        /// nothing is sent.
        /// </summary>
        public void ClearDepartmentOwnersForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms7 = ServiceHelper.GetService(nsName, token, useHttps);
            Department oldDepartmentOwners = GetDepartmentOwnersForNetworkBackupDeviceById(networkBackupDeviceId, nsName, token, useHttps);
            if (oldDepartmentOwners != null)
            {
                rms7.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkBackupDevice"), networkBackupDeviceId, new Guid[] {oldDepartmentOwners.Id});
            }
        }
        /// <summary>
        /// Passes both Ids on; departmentOwners supplies only its Id.
        /// </summary>
        public void SetDepartmentOwnersForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDepartmentOwnersForNetworkBackupDeviceById(networkBackupDevice.Id, departmentOwners.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear-then-form: with department D1 linked, setting D2 breaks D1's link and then links
        /// D2. The user-owner association is untouched.
        /// </summary>
        public void SetDepartmentOwnersForNetworkBackupDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms7 = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDepartmentOwnersForNetworkBackupDeviceById(parentId, nsName, token, useHttps);
            rms7.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForNetworkBackupDevice"), parentId, new Guid[] {childId});
        }
        /// <summary>
        /// Passes the device's Id on to the ById lookup.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCustomDepreciationForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same first-element lookup as book depreciation, but under
        /// "CustomDepreciationForNetworkBackupDevice".
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] retVal = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(networkBackupDeviceId, "CustomDepreciationForNetworkBackupDevice", Type.GetType("LorveTra.NetworkBackupDevice"), Type.GetType("LorveTra.DepreciationSchedule")
            , nsName, token, useHttps);

            if (retVal.Length > 0)
            {
                return retVal[0];
            }
            else
            {
                return null;  
            }
        }
        
        /// <summary>
        /// Passes the device's Id on to the ById clear.
        /// </summary>
        public void ClearCustomDepreciationForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearCustomDepreciationForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Breaks the current custom-depreciation link, if any, leaving book depreciation alone.
        /// </summary>
        public void ClearCustomDepreciationForNetworkBackupDeviceById(Guid networkBackupDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms7 = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule oldCustomDepreciation = GetCustomDepreciationForNetworkBackupDeviceById(networkBackupDeviceId, nsName, token, useHttps);
            if (oldCustomDepreciation != null)
            {
                rms7.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkBackupDevice"), networkBackupDeviceId, new Guid[] {oldCustomDepreciation.Id});
            }
        }
        /// <summary>
        /// Passes both Ids on; customDepreciation supplies only its Id.
        /// </summary>
        public void SetCustomDepreciationForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetCustomDepreciationForNetworkBackupDeviceById(networkBackupDevice.Id, customDepreciation.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clear-then-form under "CustomDepreciationForNetworkBackupDevice". The same schedule Id
        /// may also be linked as book depreciation, since the two associations are handled
        /// independently.
        /// </summary>
        public void SetCustomDepreciationForNetworkBackupDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms7 = ServiceHelper.GetService(nsName, token, useHttps);
            ClearCustomDepreciationForNetworkBackupDeviceById(parentId, nsName, token, useHttps);
            rms7.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForNetworkBackupDevice"), parentId, new Guid[] {childId});
        }
        /// <summary>
        /// Passes the device's Id on to the by-Id location lookup.
        /// </summary>
        public Location GetLocationForNetworkBackupDevice(NetworkBackupDevice networkBackupDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetLocationForNetworkBackupDeviceById(networkBackupDevice.Id, nsName, token, useHttps);
        }

    }

}
