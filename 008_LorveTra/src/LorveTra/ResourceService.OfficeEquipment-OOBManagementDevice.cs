/*
 * Reads and changes links between OfficeEquipment and related incidents and inventory rules, and
 * loads, saves and deletes OOBManagementDevice resources along with their owner user and asset
 * links, all through a ResourceModelService from ServiceHelper.GetService. Each overload that
 * takes an entity passes its Id on to the matching ById method. Clear methods read the current
 * linked resources and break those links. Set methods call the matching Clear and then form one
 * new link, so they replace what was there. Each link kind is picked by the GUID that
 * EnumHelper.GetGuidForEnum returns for a name string, and each call builds its own service from
 * the namespace name, token and HTTPS flag it is given.
 */
using System;
using System.Collections;
using LorveTra;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Replaces the IsApplicableForOfficeEquipment link of parentId with a single link to
        /// childId: the matching Clear runs first, then FormAssociation adds only childId.
        /// </summary>
        public void SetIsApplicableForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This service is created before the Clear call, and the Clear method creates its own
            // service from the same arguments, so one Set opens two services.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForOfficeEquipmentById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForOfficeEquipment"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Convenience overload that passes officeEquipment.Id on, so a null officeEquipment throws
        /// before any service call is made.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The name string selects both the association GUID inside the helper and the link kind,
        /// and the result is cast to ServiceDeskIncident[], so the helper must return an array of
        /// that exact type for the cast to succeed.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "ServiceDeskIncidentsForOfficeEquipment", typeof(OfficeEquipment), typeof(ServiceDeskIncident), nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes every incident currently linked to the equipment by reading the list first and
        /// then breaking all of those links in one BreakAssociation call.
        /// </summary>
        public void ClearServiceDeskIncidentsForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] resources = this.GetServiceDeskIncidentsForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            // A null or empty result skips BreakAssociation, so clearing equipment that has no
            // incidents makes no break call.
            if (((resources != null) &&
                (resources.Length > 0)))
            {
                // BuildGuidsFromResources turns the fetched incidents into the Guid array that
                // BreakAssociation needs, so every current incident is unlinked together.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForOfficeEquipment"), officeEquipmentId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        /// <summary>
        /// Unlike Clear, this unlinks only the incidents passed in and leaves any other linked
        /// incidents in place.
        /// </summary>
        public void RemoveServiceDeskIncidentsForOfficeEquipment(ServiceDeskIncident[] serviceDeskIncidents, OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForOfficeEquipmentById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), officeEquipment.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks links only for the ids given, without checking first whether they are linked.
        /// </summary>
        public void RemoveServiceDeskIncidentsForOfficeEquipmentById(Guid[] serviceDeskIncidentsIds, Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes the method do nothing beyond creating the service
            // above.
            if (((serviceDeskIncidentsIds != null) &&
                (serviceDeskIncidentsIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForOfficeEquipment"), officeEquipmentId, serviceDeskIncidentsIds);
            }
        }

        /// <summary>
        /// Although the incident link holds many children, Set keeps just one: with incidents A and
        /// B linked, setting C clears A and B and then links C, so a later Get returns only C.
        /// </summary>
        public void SetServiceDeskIncidentsForOfficeEquipment(OfficeEquipment officeEquipment, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForOfficeEquipmentById(officeEquipment.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear has to run before FormAssociation; if the order were swapped, the Clear step would
        /// remove the link that had just been formed.
        /// </summary>
        public void SetServiceDeskIncidentsForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskIncidentsForOfficeEquipmentById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForOfficeEquipment"), parentId, new Guid[] { childId });
        }

        public InventoryRule GetIsUpgradableForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Treats IsUpgradable as a single link: the first element of the fetched array is
        /// returned, and any further ones are ignored.
        /// </summary>
        public InventoryRule GetIsUpgradableForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] array = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "IsUpgradableForOfficeEquipment", typeof(OfficeEquipment), typeof(InventoryRule), nsName, token, useHttps);
            // An empty array gives null, which the Clear method below relies on to skip the break
            // call.
            if (array.Length > 0)
            {
                return array[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsUpgradableForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks the rule that the Get above returns, so only one rule id, the first fetched, is
        /// passed to BreakAssociation.
        /// </summary>
        public void ClearIsUpgradableForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule resource = this.GetIsUpgradableForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            if (resource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForOfficeEquipment"), officeEquipmentId, new Guid[] { resource.Id });
            }
        }

        public void SetIsUpgradableForOfficeEquipment(OfficeEquipment officeEquipment, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForOfficeEquipmentById(officeEquipment.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the upgrade rule: Clear unlinks the current first rule, then FormAssociation
        /// links childId.
        /// </summary>
        public void SetIsUpgradableForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsUpgradableForOfficeEquipmentById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForOfficeEquipment"), parentId, new Guid[] { childId });
        }

        public InventoryRule[] GetDefaultPackagePolicyForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every InventoryRule linked through DefaultPackagePolicyForOfficeEquipment and
        /// keeps the array as the helper returns it.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(officeEquipmentId, "DefaultPackagePolicyForOfficeEquipment", typeof(OfficeEquipment), typeof(InventoryRule), nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForOfficeEquipment(OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForOfficeEquipmentById(officeEquipment.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Fetches all linked policy rules and breaks them in one call, and does nothing when there
        /// are none.
        /// </summary>
        public void ClearDefaultPackagePolicyForOfficeEquipmentById(Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] resources = this.GetDefaultPackagePolicyForOfficeEquipmentById(officeEquipmentId, nsName, token, useHttps);
            if (((resources != null) &&
                (resources.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForOfficeEquipment"), officeEquipmentId, ServiceHelper.BuildGuidsFromResources(resources));
            }
        }

        /// <summary>
        /// Converts the given rules to ids and unlinks only those, leaving other linked policies
        /// alone.
        /// </summary>
        public void RemoveDefaultPackagePolicyForOfficeEquipment(InventoryRule[] defaultPackagePolicy, OfficeEquipment officeEquipment, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackagePolicyForOfficeEquipmentById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), officeEquipment.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// A null or empty id array skips BreakAssociation.
        /// </summary>
        public void RemoveDefaultPackagePolicyForOfficeEquipmentById(Guid[] defaultPackagePolicyIds, Guid officeEquipmentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((defaultPackagePolicyIds != null) &&
                (defaultPackagePolicyIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForOfficeEquipment"), officeEquipmentId, defaultPackagePolicyIds);
            }
        }

        public void SetDefaultPackagePolicyForOfficeEquipment(OfficeEquipment officeEquipment, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForOfficeEquipmentById(officeEquipment.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Set replaces the whole policy list with one rule: two linked rules plus Set(R) leaves
        /// only R linked.
        /// </summary>
        public void SetDefaultPackagePolicyForOfficeEquipmentById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackagePolicyForOfficeEquipmentById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForOfficeEquipment"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// fetchDataWith names the data classes to load for each device, and the helper result is
        /// cast to OOBManagementDevice[].
        /// </summary>
        public OOBManagementDevice[] GetOOBManagementDeviceByIds(Guid[] ids, OOBManagementDeviceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (OOBManagementDevice[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(OOBManagementDevice), nsName, token, useHttps);
        }

        /// <summary>
        /// Loads every resource of type OOBManagementDevice together with the data classes named in
        /// fetchDataWith.
        /// </summary>
        public OOBManagementDevice[] GetAllOOBManagementDevices(OOBManagementDeviceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (OOBManagementDevice[])ServiceHelper.GetAllResourcesOfType(typeof(OOBManagementDevice), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Creates the device on the server when its Id is Guid.Empty, then sends the resource and
        /// its chosen data classes in one SaveResource call and returns the resource GUID.
        /// </summary>
        public Guid SaveOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // isInsert makes every non-null data class below be sent, whatever its dirty flag; on
            // an update only classes that IsDirty reports are sent.
            bool isInsert = false;
            // An empty Id marks a device that has not yet been created on the server.
            if (oOBManagementDevice.Id.Equals(Guid.Empty))
            {
                isInsert = true;
                // CreateResource makes the server resource from just the name and description; its
                // Id, owner namespace and creation details are then copied back onto the caller's
                // object.
                OOBManagementDevice resource = (OOBManagementDevice)ServiceHelper.CreateResource(oOBManagementDevice.Name, oOBManagementDevice.Description, typeof(OOBManagementDevice), nsName, token, useHttps);
                // The new Id is stored before CreateResourceDataFromResource runs, so
                // resourceToSave, the RemoveDataClassFromResource calls and the returned GUID all
                // use the server-assigned Id.
                oOBManagementDevice.SetProtectedInfo("_id", resource.Id);
                oOBManagementDevice.OwnerNSGUID = resource.OwnerNSGUID;
                oOBManagementDevice.CreateDate = resource.CreateDate;
                oOBManagementDevice.CreatedBy = resource.CreatedBy;
            }
            // Built after the insert block so the copied Id, owner and creation fields are part of
            // the data that gets saved.
            ResourceData resourceToSave = ServiceHelper.CreateResourceDataFromResource(oOBManagementDevice);
            // list gathers the DataClassData entries to send; list2 is a scratch list of rows for
            // the array-valued classes and is cleared before each use.
            ArrayList list = new ArrayList();
            ArrayList list2 = new ArrayList();
            DataClassData dataClassData;
            // Single-row class: a null value is left out of the save entirely, so a null property
            // is never sent.
            if ((oOBManagementDevice.AccountingInformation != null))
            {
                if ((isInsert || oOBManagementDevice.IsDirty("AccountingInformation")))
                {
                    AccountingInformation accountingInformation = oOBManagementDevice.AccountingInformation;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "AccountingInformation";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                    // A single-row class sends exactly one row, the object's MyDataRow.
                    dataClassData.DataRows = new DataClassRowData[] {
                            accountingInformation.MyDataRow};
                    list.Add(dataClassData);
                }
            }
            if ((oOBManagementDevice.Barcode != null))
            {
                if ((isInsert || oOBManagementDevice.IsDirty("Barcode")))
                {
                    Barcode barcode = oOBManagementDevice.Barcode;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Barcode";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                    dataClassData.DataRows = new DataClassRowData[] {
                            barcode.MyDataRow};
                    list.Add(dataClassData);
                }
            }
            if ((oOBManagementDevice.Comment != null))
            {
                if ((isInsert || oOBManagementDevice.IsDirty("Comment")))
                {
                    Comment comment = oOBManagementDevice.Comment;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Comment";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    dataClassData.DataRows = new DataClassRowData[] {
                            comment.MyDataRow};
                    list.Add(dataClassData);
                }
            }
            // Array-valued class: null elements are skipped, and an empty array removes the class
            // from the stored resource.
            if ((oOBManagementDevice.CostCenterOwnership != null))
            {
                if ((isInsert || oOBManagementDevice.IsDirty("CostCenterOwnership")))
                {
                    CostCenterOwnership[] costCenterOwnership = oOBManagementDevice.CostCenterOwnership;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "CostCenterOwnership";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                    // Clearing is needed because list2 still holds rows from any earlier
                    // array-valued class in this save.
                    list2.Clear();
                    foreach (CostCenterOwnership o in costCenterOwnership)
                    {
                        if (o != null)
                        {
                            list2.Add(o.MyDataRow);
                        }
                    }
                    // The test uses the array length, not the count of rows collected: [a, null,
                    // b] sends two rows, [null] sends an empty DataRows array and removes nothing,
                    // and [] takes the removal path.
                    if ((costCenterOwnership.Length == 0))
                    {
                        // The removal is sent straight away, before SaveResource, and the
                        // DataClassData is still added to list with DataRows left unset.
                        service.RemoveDataClassFromResource(oOBManagementDevice.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        dataClassData.DataRows = ((DataClassRowData[])(list2.ToArray(typeof(DataClassRowData))));
                    }
                    list.Add(dataClassData);
                }
            }
            // CostItems follows the same rules as CostCenterOwnership: skip null elements, remove
            // the class on an empty array, otherwise send the collected rows.
            if ((oOBManagementDevice.CostItems != null))
            {
                if ((isInsert || oOBManagementDevice.IsDirty("CostItems")))
                {
                    CostItems[] costItems = oOBManagementDevice.CostItems;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "CostItems";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    list2.Clear();
                    foreach (CostItems o in costItems)
                    {
                        if (o != null)
                        {
                            list2.Add(o.MyDataRow);
                        }
                    }
                    // An empty CostItems array removes the class on the server at once, even if
                    // the SaveResource call later fails.
                    if ((costItems.Length == 0))
                    {
                        service.RemoveDataClassFromResource(oOBManagementDevice.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        dataClassData.DataRows = ((DataClassRowData[])(list2.ToArray(typeof(DataClassRowData))));
                    }
                    list.Add(dataClassData);
                }
            }
            // Identity is a single-row class, sent only when it is non-null and either new or
            // dirty.
            if ((oOBManagementDevice.Identity != null))
            {
                if ((isInsert || oOBManagementDevice.IsDirty("Identity")))
                {
                    Identity identity = oOBManagementDevice.Identity;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Identity";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                    dataClassData.DataRows = new DataClassRowData[] {
                            identity.MyDataRow};
                    list.Add(dataClassData);
                }
            }
            // Manufacturer is sent as one row under the same null and dirty rules.
            if ((oOBManagementDevice.Manufacturer != null))
            {
                if ((isInsert || oOBManagementDevice.IsDirty("Manufacturer")))
                {
                    Manufacturer manufacturer = oOBManagementDevice.Manufacturer;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Manufacturer";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                    dataClassData.DataRows = new DataClassRowData[] {
                            manufacturer.MyDataRow};
                    list.Add(dataClassData);
                }
            }
            // NetworkResourceDetails is sent as one row under the same null and dirty rules.
            if ((oOBManagementDevice.NetworkResourceDetails != null))
            {
                if ((isInsert || oOBManagementDevice.IsDirty("NetworkResourceDetails")))
                {
                    NetworkResourceDetails networkResourceDetails = oOBManagementDevice.NetworkResourceDetails;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "NetworkResourceDetails";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                    dataClassData.DataRows = new DataClassRowData[] {
                            networkResourceDetails.MyDataRow};
                    list.Add(dataClassData);
                }
            }
            // OwnershipDetails is array-valued, with null elements skipped and an empty array
            // leading to RemoveDataClassFromResource.
            if ((oOBManagementDevice.OwnershipDetails != null))
            {
                if ((isInsert || oOBManagementDevice.IsDirty("OwnershipDetails")))
                {
                    OwnershipDetails[] ownershipDetails = oOBManagementDevice.OwnershipDetails;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "OwnershipDetails";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                    list2.Clear();
                    foreach (OwnershipDetails o in ownershipDetails)
                    {
                        if (o != null)
                        {
                            list2.Add(o.MyDataRow);
                        }
                    }
                    // The length check runs on the array as given, so an array that holds only
                    // nulls gives an empty row set and no removal.
                    if ((ownershipDetails.Length == 0))
                    {
                        service.RemoveDataClassFromResource(oOBManagementDevice.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        dataClassData.DataRows = ((DataClassRowData[])(list2.ToArray(typeof(DataClassRowData))));
                    }
                    list.Add(dataClassData);
                }
            }
            // PowerConsumption is sent as one row when it is non-null and new or dirty.
            if ((oOBManagementDevice.PowerConsumption != null))
            {
                if ((isInsert || oOBManagementDevice.IsDirty("PowerConsumption")))
                {
                    PowerConsumption powerConsumption = oOBManagementDevice.PowerConsumption;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "PowerConsumption";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                    dataClassData.DataRows = new DataClassRowData[] {
                            powerConsumption.MyDataRow};
                    list.Add(dataClassData);
                }
            }
            // RackUnits is sent as one row when it is non-null and new or dirty.
            if ((oOBManagementDevice.RackUnits != null))
            {
                if ((isInsert || oOBManagementDevice.IsDirty("RackUnits")))
                {
                    RackUnits rackUnits = oOBManagementDevice.RackUnits;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "RackUnits";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                    dataClassData.DataRows = new DataClassRowData[] {
                            rackUnits.MyDataRow};
                    list.Add(dataClassData);
                }
            }
            // SerialNumber is the last single-row class and follows the same inclusion rule.
            if ((oOBManagementDevice.SerialNumber != null))
            {
                if ((isInsert || oOBManagementDevice.IsDirty("SerialNumber")))
                {
                    SerialNumber serialNumber = oOBManagementDevice.SerialNumber;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "SerialNumber";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                    dataClassData.DataRows = new DataClassRowData[] {
                            serialNumber.MyDataRow};
                    list.Add(dataClassData);
                }
            }
            // Only the classes collected above go into ClassData; an update with nothing dirty
            // sends an empty ClassData array.
            resourceToSave.ClassData = ((DataClassData[])(list.ToArray(typeof(DataClassData))));
            try
            {
                // Any failure is wrapped in a new exception that names the resource type and Id
                // and keeps the original as InnerException.
                service.SaveResource(resourceToSave);
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "OOBManagementDevice", oOBManagementDevice.Id), e);
            }
            // Dirty flags are cleared only after a successful save; after a failure they stay set,
            // and since the Id was already assigned on insert, a retry takes the update path and
            // sends only the dirty classes.
            oOBManagementDevice.ClearDirtyAttributes();
            // On insert this is the GUID assigned by CreateResource; on update it is the Id the
            // device already had.
            return resourceToSave.ResourceGUID;
        }

        /// <summary>
        /// Passes the device Id on, so a null device throws before the service is created.
        /// </summary>
        public void DeleteOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.DeleteOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes the resource by Id in a single DeleteResource call.
        /// </summary>
        public void DeleteOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(oOBManagementDeviceId);
        }

        public User GetUserOwnersForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetUserOwnersForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Treats the owner as a single User: the first linked user is returned, or null when none
        /// is linked.
        /// </summary>
        public User GetUserOwnersForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            User[] array = (User[])ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "UserOwnersForOOBManagementDevice", typeof(OOBManagementDevice), typeof(User), nsName, token, useHttps);
            if (array.Length > 0)
            {
                return array[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearUserOwnersForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearUserOwnersForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the owner that the Get above returns, and does nothing when there is
        /// no owner.
        /// </summary>
        public void ClearUserOwnersForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            User resource = this.GetUserOwnersForOOBManagementDeviceById(oOBManagementDeviceId, nsName, token, useHttps);
            if (resource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForOOBManagementDevice"), oOBManagementDeviceId, new Guid[] { resource.Id });
            }
        }

        /// <summary>
        /// Passes both Ids on, so a null device or a null user throws before any service call.
        /// </summary>
        public void SetUserOwnersForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, User userOwners, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetUserOwnersForOOBManagementDeviceById(oOBManagementDevice.Id, userOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the owner: the current owner is unlinked first, then childId is linked as the
        /// only owner.
        /// </summary>
        public void SetUserOwnersForOOBManagementDeviceById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearUserOwnersForOOBManagementDeviceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForOOBManagementDevice"), parentId, new Guid[] { childId });
        }

        /// <summary>
        /// Returns every Asset linked to the device through AssociatedAssetsForOOBManagementDevice.
        /// </summary>
        public Asset[] GetAssociatedAssetsForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedAssetsForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The result is cast to Asset[], so the helper must return an array of that type for the
        /// cast to succeed.
        /// </summary>
        public Asset[] GetAssociatedAssetsForOOBManagementDeviceById(Guid oOBManagementDeviceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(oOBManagementDeviceId, "AssociatedAssetsForOOBManagementDevice", typeof(OOBManagementDevice), typeof(Asset), nsName, token, useHttps);
        }

        /// <summary>
        /// Passes the device Id to the ById Clear for the associated-asset links.
        /// </summary>
        public void ClearAssociatedAssetsForOOBManagementDevice(OOBManagementDevice oOBManagementDevice, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearAssociatedAssetsForOOBManagementDeviceById(oOBManagementDevice.Id, nsName, token, useHttps);
        }
    }
}
