/*
 * Extends ResourceService with calls that read and change the links between resources, plus
 * lookup, save and delete for UPS resources. Every call goes through a ResourceModelService that
 * ServiceHelper builds from the name, token and https flag passed in, so no connection state is
 * kept between calls. For each relationship, Get asks ServiceHelper for a parent's children by
 * relationship name. Clear reads the current children and breaks those links, Remove breaks only
 * the ids it is given, and Set clears and then forms one new link. The overloads that take objects
 * pass their Id to the ById form, and SaveUPS sends a UPS's data classes in one SaveResource call.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Breaks every link from the trustee to its service desk incidents in one batch: it reads
        /// the currently linked incidents, turns them into ids and hands them all to a single
        /// BreakAssociation call. When the read returns null or an empty array, nothing is broken.
        /// The service is created before the read even when it ends up unused.
        /// </summary>
        public void ClearServiceDeskIncidentsForTrusteeById(global::System.Guid trusteeId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            ServiceDeskIncident[] childResourceArray = GetServiceDeskIncidentsForTrusteeById(trusteeId, nsName, token, useHttps );
            if (childResourceArray != null && childResourceArray.Length > 0)
            {
                // The relationship is identified by the GUID that EnumHelper maps from the same
                // key the read uses, so the links broken here are the same set that was just read.
                service.BreakAssociation
                (
                    EnumHelper.GetGuidForEnum( @"ServiceDeskIncidentsForTrustee" ), 
                    trusteeId, 
                    ServiceHelper.BuildGuidsFromResources(childResourceArray)
                );
            }
        }

        /// <summary>
        /// Converts the given incidents to their ids with BuildGuidsFromResources and removes only
        /// those links; other incidents linked to the trustee stay linked.
        /// </summary>
        public void RemoveServiceDeskIncidentsForTrustee(ServiceDeskIncident[] serviceDeskIncidents, Trustee trustee, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.RemoveServiceDeskIncidentsForTrusteeById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), trustee.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Breaks only the listed links, unlike the Clear form, which first reads everything
        /// linked.
        /// </summary>
        public void RemoveServiceDeskIncidentsForTrusteeById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid trusteeId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            // A null or zero-length id array sends no request, so callers can pass an empty
            // selection without a service round trip.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum( @"ServiceDeskIncidentsForTrustee" ), trusteeId, serviceDeskIncidentsIds);
            }
        }

        /// <summary>
        /// Passes both ids to the id-based Set, which replaces all current incident links with this
        /// one.
        /// </summary>
        public void SetServiceDeskIncidentsForTrustee(Trustee trustee, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.SetServiceDeskIncidentsForTrusteeById(trustee.Id, serviceDeskIncidents.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Set on this multi-valued relationship replaces rather than adds. Every incident now
        /// linked to parentId is unlinked before childId is linked. For example, with incidents A
        /// and B linked, setting C leaves C linked and A and B unlinked.
        /// </summary>
        public void SetServiceDeskIncidentsForTrusteeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            // Clearing must come before forming. If the order were swapped, the clear would read
            // the new link back and break it too. The two calls are separate requests, so if
            // FormAssociation throws, the earlier links are already gone.
            this.ClearServiceDeskIncidentsForTrusteeById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum( @"ServiceDeskIncidentsForTrustee" ), parentId, new global::System.Guid[1] { childId });
        }

        /// <summary>
        /// Passes the trustee's id to the id-based lookup.
        /// </summary>
        public InventoryRule GetIsUpgradableForTrustee(Trustee trustee, string nsName, ProxySecurityToken token, bool useHttps )
        {
            return this.GetIsUpgradableForTrusteeById(trustee.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Treats this relationship as single-valued: the associated InventoryRule array is fetched
        /// and only its first element is returned, or null when the array is empty. With two linked
        /// rules, only arrResources[0] comes back.
        /// </summary>
        public InventoryRule GetIsUpgradableForTrusteeById(global::System.Guid trusteeId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            InventoryRule[] arrResources = (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(trusteeId, "IsUpgradableForTrustee", typeof( LorveTra.Trustee ), typeof( LorveTra.InventoryRule ), nsName, token, useHttps );
            if (arrResources.Length > 0)
                return arrResources[0];
            return null;
        }

        /// <summary>
        /// Passes the trustee's id to the id-based clear.
        /// </summary>
        public void ClearIsUpgradableForTrustee(Trustee trustee, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.ClearIsUpgradableForTrusteeById(trustee.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Breaks the link to the rule that the single-valued Get returns, which is the first
        /// associated one. Any further rules linked under the same relationship are not touched
        /// here. When nothing is linked, no request is sent.
        /// </summary>
        public void ClearIsUpgradableForTrusteeById(global::System.Guid trusteeId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            LorveTra.InventoryRule childResource = GetIsUpgradableForTrusteeById(trusteeId, nsName, token, useHttps );
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum( @"IsUpgradableForTrustee" ), trusteeId, new global::System.Guid[1] { childResource.Id });
            }
        }

        /// <summary>
        /// Passes both ids to the id-based Set.
        /// </summary>
        public void SetIsUpgradableForTrustee(Trustee trustee, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.SetIsUpgradableForTrusteeById(trustee.Id, isUpgradable.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Replaces the trustee's upgrade rule. It clears the rule currently returned by Get, then
        /// links childId. If the form request fails after the clear, the trustee is left with no
        /// rule linked by this method.
        /// </summary>
        public void SetIsUpgradableForTrusteeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            this.ClearIsUpgradableForTrusteeById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum( @"IsUpgradableForTrustee" ), parentId, new global::System.Guid[1] { childId });
        }

        /// <summary>
        /// Passes the trustee's id to the id-based lookup.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForTrustee(Trustee trustee, string nsName, ProxySecurityToken token, bool useHttps )
        {
            return this.GetDefaultPackagePolicyForTrusteeById(trustee.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Multi-valued read: returns the whole array ServiceHelper yields for the relationship
        /// name, cast to InventoryRule[]. It is not narrowed to one element as the IsUpgradable
        /// lookup is.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForTrusteeById(global::System.Guid trusteeId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            return (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(trusteeId, "DefaultPackagePolicyForTrustee", typeof( LorveTra.Trustee ), typeof( LorveTra.InventoryRule ), nsName, token, useHttps );
        }

        /// <summary>
        /// Passes the trustee's id to the id-based clear.
        /// </summary>
        public void ClearDefaultPackagePolicyForTrustee(Trustee trustee, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.ClearDefaultPackagePolicyForTrusteeById(trustee.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Reads every default package policy linked to the trustee and breaks them all in one
        /// BreakAssociation call. A null or empty result sends nothing.
        /// </summary>
        public void ClearDefaultPackagePolicyForTrusteeById(global::System.Guid trusteeId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            InventoryRule[] childResourceArray = GetDefaultPackagePolicyForTrusteeById(trusteeId, nsName, token, useHttps );
            if (childResourceArray != null && childResourceArray.Length > 0)
            {
                service.BreakAssociation
                (
                    EnumHelper.GetGuidForEnum( @"DefaultPackagePolicyForTrustee" ), 
                    trusteeId, 
                    ServiceHelper.BuildGuidsFromResources(childResourceArray)
                );
            }
        }

        /// <summary>
        /// Converts the given rules to ids and unlinks only those from the trustee.
        /// </summary>
        public void RemoveDefaultPackagePolicyForTrustee(InventoryRule[] defaultPackagePolicy, Trustee trustee, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.RemoveDefaultPackagePolicyForTrusteeById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), trustee.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Unlinks just the listed policy ids; a null or empty array is a no-op beyond creating the
        /// service.
        /// </summary>
        public void RemoveDefaultPackagePolicyForTrusteeById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid trusteeId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum( @"DefaultPackagePolicyForTrustee" ), trusteeId, defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// Passes both ids to the id-based Set.
        /// </summary>
        public void SetDefaultPackagePolicyForTrustee(Trustee trustee, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.SetDefaultPackagePolicyForTrusteeById(trustee.Id, defaultPackagePolicy.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Replaces every policy linked to the trustee with the single childId. Clear runs first so
        /// that it cannot see and break the link formed next.
        /// </summary>
        public void SetDefaultPackagePolicyForTrusteeById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            this.ClearDefaultPackagePolicyForTrusteeById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum( @"DefaultPackagePolicyForTrustee" ), parentId, new global::System.Guid[1] { childId });
        }

        /// <summary>
        /// Loads the UPS resources with the given ids. fetchDataWith names the data classes
        /// ServiceHelper should populate on each result.
        /// </summary>
        public UPS[] GetUPSByIds(global::System.Guid[] ids, UPSDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps )
        {
            return (LorveTra.UPS[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof( LorveTra.UPS ), nsName, token, useHttps );
        }

        /// <summary>
        /// Loads every resource of the UPS type, populated with the data classes listed in
        /// fetchDataWith.
        /// </summary>
        public UPS[] GetAllUPSs(UPSDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps )
        {
            return (LorveTra.UPS[])ServiceHelper.GetAllResourcesOfType(typeof( LorveTra.UPS ), fetchDataWith, nsName, token, useHttps );
        }

        /// <summary>
        /// Saves a UPS in two phases: it first creates the resource when it has no id yet, then
        /// sends the changed data classes in one SaveResource call. It returns the resource GUID
        /// and resets the object's dirty tracking.
        /// </summary>
        public global::System.Guid SaveUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            // isNew forces every non-null data class to be sent below, because a freshly created
            // resource holds none of them yet.
            bool isNew = false;
            // An empty Guid marks a UPS that has never been stored.
            if (uPS.Id.Equals(global::System.Guid.Empty))
            {
                isNew = true;
                // The resource is created with only Name and Description. The server-assigned id,
                // owner namespace, create date and creator are then copied onto the caller's
                // object, so the ResourceData built next carries the real id.
                LorveTra.UPS newResource = (LorveTra.UPS)ServiceHelper.CreateResource(uPS.Name, uPS.Description, typeof( LorveTra.UPS ), nsName, token, useHttps );
                // Id has no public setter here, so it is written through SetProtectedInfo under
                // the "_id" key.
                uPS.SetProtectedInfo("_id", newResource.Id);
                uPS.OwnerNSGUID = newResource.OwnerNSGUID;
                uPS.CreateDate = newResource.CreateDate;
                uPS.CreatedBy = newResource.CreatedBy;
            }
            // Built after the creation step so that a new UPS is saved under its newly assigned id
            // rather than Guid.Empty.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(uPS);
            // dcList collects one DataClassData per class to send. rowList is shared by the
            // multi-row classes and is cleared before each one fills it.
            global::System.Collections.ArrayList dcList = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList rowList = new global::System.Collections.ArrayList();
            // Single-row classes follow one pattern: a null property is skipped entirely, so it
            // never removes stored data. A non-null one is sent as a one-row DataClassData only
            // when the UPS is new or that class is marked dirty.
            if (uPS.AccountingInformation != null)
            {
                if (isNew || uPS.IsDirty("AccountingInformation"))
                {
                    AccountingInformation xsdClass = uPS.AccountingInformation;
                    DataClassData dataClassData = new DataClassData();
                    dataClassData.DataClassName = "AccountingInformation";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                    dataClassData.DataRows = new DataClassRowData[] { xsdClass.MyDataRow };
                    dcList.Add(dataClassData);
                }
            }
            // Same single-row pattern for Barcode: sent only when present and new or dirty.
            if (uPS.Barcode != null)
            {
                if (isNew || uPS.IsDirty("Barcode"))
                {
                    Barcode xsdClass = uPS.Barcode;
                    DataClassData dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Barcode";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                    dataClassData.DataRows = new DataClassRowData[] { xsdClass.MyDataRow };
                    dcList.Add(dataClassData);
                }
            }
            // Same single-row pattern for Comment.
            if (uPS.Comment != null)
            {
                if (isNew || uPS.IsDirty("Comment"))
                {
                    Comment xsdClass = uPS.Comment;
                    DataClassData dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Comment";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    dataClassData.DataRows = new DataClassRowData[] { xsdClass.MyDataRow };
                    dcList.Add(dataClassData);
                }
            }
            // Multi-row classes collect one row per non-null element. A dirty, zero-length array
            // removes the class from the stored resource at once, through a separate request made
            // before SaveResource.
            if (uPS.CostCenterOwnership != null)
            {
                if (isNew || uPS.IsDirty("CostCenterOwnership"))
                {
                    CostCenterOwnership[] xsdClasses = uPS.CostCenterOwnership;
                    DataClassData dataClassData = new DataClassData();
                    dataClassData.DataClassName = "CostCenterOwnership";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                    // rowList still holds rows from an earlier multi-row class, so it must be
                    // emptied first.
                    rowList.Clear();
                    foreach (CostCenterOwnership xsdClass in xsdClasses)
                    {
                        // Null elements are dropped. For example, [null, a, null] sends only a's
                        // row.
                        if (xsdClass != null)
                        {
                            rowList.Add(xsdClass.MyDataRow);
                        }
                    }
                    // The test is on the array's length, not on the rows kept. An array holding
                    // only nulls has a non-zero length, so it sends an empty row array instead of
                    // removing the class.
                    if (xsdClasses.Length.Equals(0))
                    {
                        // For an empty array the DataClassData is still added below, with DataRows
                        // left unset.
                        service.RemoveDataClassFromResource(uPS.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        // The typed ToArray overload yields a real DataClassRowData[], so the cast
                        // succeeds.
                        dataClassData.DataRows = (DataClassRowData[])rowList.ToArray( typeof ( DataClassRowData ) );
                    }
                    dcList.Add(dataClassData);
                }
            }
            // Same multi-row pattern for CostItems, sharing rowList after it is cleared.
            if (uPS.CostItems != null)
            {
                if (isNew || uPS.IsDirty("CostItems"))
                {
                    CostItems[] xsdClasses = uPS.CostItems;
                    DataClassData dataClassData = new DataClassData();
                    dataClassData.DataClassName = "CostItems";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    rowList.Clear();
                    foreach (CostItems xsdClass in xsdClasses)
                    {
                        if (xsdClass != null)
                        {
                            rowList.Add(xsdClass.MyDataRow);
                        }
                    }
                    // A zero-length CostItems array removes that class from the stored resource
                    // instead of sending rows.
                    if (xsdClasses.Length.Equals(0))
                    {
                        service.RemoveDataClassFromResource(uPS.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        dataClassData.DataRows = (DataClassRowData[])rowList.ToArray( typeof ( DataClassRowData ) );
                    }
                    dcList.Add(dataClassData);
                }
            }
            // Same single-row pattern for Identity.
            if (uPS.Identity != null)
            {
                if (isNew || uPS.IsDirty("Identity"))
                {
                    Identity xsdClass = uPS.Identity;
                    DataClassData dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Identity";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                    dataClassData.DataRows = new DataClassRowData[] { xsdClass.MyDataRow };
                    dcList.Add(dataClassData);
                }
            }
            // Same single-row pattern for Manufacturer.
            if (uPS.Manufacturer != null)
            {
                if (isNew || uPS.IsDirty("Manufacturer"))
                {
                    Manufacturer xsdClass = uPS.Manufacturer;
                    DataClassData dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Manufacturer";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                    dataClassData.DataRows = new DataClassRowData[] { xsdClass.MyDataRow };
                    dcList.Add(dataClassData);
                }
            }
            // Same multi-row pattern for OwnershipDetails.
            if (uPS.OwnershipDetails != null)
            {
                if (isNew || uPS.IsDirty("OwnershipDetails"))
                {
                    OwnershipDetails[] xsdClasses = uPS.OwnershipDetails;
                    DataClassData dataClassData = new DataClassData();
                    dataClassData.DataClassName = "OwnershipDetails";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                    rowList.Clear();
                    foreach (OwnershipDetails xsdClass in xsdClasses)
                    {
                        if (xsdClass != null)
                        {
                            rowList.Add(xsdClass.MyDataRow);
                        }
                    }
                    // A zero-length OwnershipDetails array removes the class from the resource
                    // before the main save.
                    if (xsdClasses.Length.Equals(0))
                    {
                        service.RemoveDataClassFromResource(uPS.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        dataClassData.DataRows = (DataClassRowData[])rowList.ToArray( typeof ( DataClassRowData ) );
                    }
                    dcList.Add(dataClassData);
                }
            }
            // Same single-row pattern for SerialNumber.
            if (uPS.SerialNumber != null)
            {
                if (isNew || uPS.IsDirty("SerialNumber"))
                {
                    SerialNumber xsdClass = uPS.SerialNumber;
                    DataClassData dataClassData = new DataClassData();
                    dataClassData.DataClassName = "SerialNumber";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                    dataClassData.DataRows = new DataClassRowData[] { xsdClass.MyDataRow };
                    dcList.Add(dataClassData);
                }
            }
            // Same single-row pattern for UPSDetails.
            if (uPS.UPSDetails != null)
            {
                if (isNew || uPS.IsDirty("UPSDetails"))
                {
                    UPSDetails xsdClass = uPS.UPSDetails;
                    DataClassData dataClassData = new DataClassData();
                    dataClassData.DataClassName = "UPSDetails";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("UPSDetails");
                    dataClassData.DataRows = new DataClassRowData[] { xsdClass.MyDataRow };
                    dcList.Add(dataClassData);
                }
            }
            // The classes are sent in the order checked above. If nothing is new or dirty, the
            // save goes out with an empty ClassData array.
            resourceData.ClassData = (DataClassData[])dcList.ToArray( typeof ( DataClassData ) );
            // Any failure is rethrown as a plain Exception that names the UPS type and id and
            // keeps the original as its inner exception. For a new UPS the resource was already
            // created, and any data class removals have already been applied, before this call
            // fails.
            try
            {
                service.SaveResource(resourceData);
            }
            catch (global::System.Exception ex)
            {
                throw new global::System.Exception( string.Format ( @"Error saving resource: {0} - {1}" , @"UPS", uPS.Id), ex);
            }
            // Reached only after a successful save. On failure the dirty flags stay set, so a
            // retry sends the same classes again.
            uPS.ClearDirtyAttributes();
            // Returns the GUID carried in the ResourceData built from the UPS, which for a new UPS
            // is the id copied from the created resource.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Passes the UPS's id to the id-based delete.
        /// </summary>
        public void DeleteUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.DeleteUPSById(uPS.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Deletes the resource by id with one service call; links are not cleared here first.
        /// </summary>
        public void DeleteUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            service.DeleteResource(uPSId);
        }

        /// <summary>
        /// Passes the UPS's id to the id-based owner lookup.
        /// </summary>
        public User GetUserOwnersForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps )
        {
            return this.GetUserOwnersForUPSById(uPS.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Single-valued read: returns the first associated User, or null when none is linked.
        /// </summary>
        public User GetUserOwnersForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            User[] arrResources = (LorveTra.User[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "UserOwnersForUPS", typeof( LorveTra.UPS ), typeof( LorveTra.User ), nsName, token, useHttps );
            if (arrResources.Length > 0)
                return arrResources[0];
            return null;
        }

        /// <summary>
        /// Passes the UPS's id to the id-based clear.
        /// </summary>
        public void ClearUserOwnersForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.ClearUserOwnersForUPSById(uPS.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Unlinks only the user returned by the single-valued Get; nothing is sent when there is
        /// no owner.
        /// </summary>
        public void ClearUserOwnersForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            LorveTra.User childResource = GetUserOwnersForUPSById(uPSId, nsName, token, useHttps );
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum( @"UserOwnersForUPS" ), uPSId, new global::System.Guid[1] { childResource.Id });
            }
        }

        /// <summary>
        /// Passes both ids to the id-based Set.
        /// </summary>
        public void SetUserOwnersForUPS(UPS uPS, User userOwners, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.SetUserOwnersForUPSById(uPS.Id, userOwners.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Replaces the UPS's user owner by clearing the current one, then linking childId;
        /// clearing must come first or it would read and unlink the new owner.
        /// </summary>
        public void SetUserOwnersForUPSById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            this.ClearUserOwnersForUPSById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum( @"UserOwnersForUPS" ), parentId, new global::System.Guid[1] { childId });
        }

        /// <summary>
        /// Passes the UPS's id to the id-based asset lookup.
        /// </summary>
        public Asset[] GetAssociatedAssetsForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps )
        {
            return this.GetAssociatedAssetsForUPSById(uPS.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Multi-valued read: returns every asset linked to the UPS under this relationship name.
        /// </summary>
        public Asset[] GetAssociatedAssetsForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            return (LorveTra.Asset[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "AssociatedAssetsForUPS", typeof( LorveTra.UPS ), typeof( LorveTra.Asset ), nsName, token, useHttps );
        }

        /// <summary>
        /// Passes the UPS's id to the id-based clear.
        /// </summary>
        public void ClearAssociatedAssetsForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.ClearAssociatedAssetsForUPSById(uPS.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Reads every linked asset and breaks all those links in one request; a null or empty
        /// result sends nothing.
        /// </summary>
        public void ClearAssociatedAssetsForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            Asset[] childResourceArray = GetAssociatedAssetsForUPSById(uPSId, nsName, token, useHttps );
            if (childResourceArray != null && childResourceArray.Length > 0)
            {
                service.BreakAssociation
                (
                    EnumHelper.GetGuidForEnum( @"AssociatedAssetsForUPS" ), 
                    uPSId, 
                    ServiceHelper.BuildGuidsFromResources(childResourceArray)
                );
            }
        }

        /// <summary>
        /// Converts the given assets to ids and unlinks only those; other assets stay linked.
        /// </summary>
        public void RemoveAssociatedAssetsForUPS(Asset[] associatedAssets, UPS uPS, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.RemoveAssociatedAssetsForUPSById(ServiceHelper.BuildGuidsFromResources(associatedAssets), uPS.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Unlinks just the listed asset ids; a null or zero-length array sends no request.
        /// </summary>
        public void RemoveAssociatedAssetsForUPSById(global::System.Guid[] associatedAssetsIds, global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum( @"AssociatedAssetsForUPS" ), uPSId, associatedAssetsIds);
            }
        }

        /// <summary>
        /// Passes both ids to the id-based Set.
        /// </summary>
        public void SetAssociatedAssetsForUPS(UPS uPS, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.SetAssociatedAssetsForUPSById(uPS.Id, associatedAssets.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Set here replaces the whole asset list. Every asset linked to parentId is unlinked, then
        /// childId alone is linked. To detach only some assets, the Remove methods break just the
        /// listed ids.
        /// </summary>
        public void SetAssociatedAssetsForUPSById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            this.ClearAssociatedAssetsForUPSById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum( @"AssociatedAssetsForUPS" ), parentId, new global::System.Guid[1] { childId });
        }

        /// <summary>
        /// Passes the UPS's id to the id-based lookup.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps )
        {
            return this.GetBookDepreciationForUPSById(uPS.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Single-valued read: returns the first linked DepreciationSchedule, or null when the
        /// result is empty.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            DepreciationSchedule[] arrResources = (LorveTra.DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "BookDepreciationForUPS", typeof( LorveTra.UPS ), typeof( LorveTra.DepreciationSchedule ), nsName, token, useHttps );
            if (arrResources.Length > 0)
                return arrResources[0];
            return null;
        }

        /// <summary>
        /// Passes the UPS's id to the id-based clear.
        /// </summary>
        public void ClearBookDepreciationForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.ClearBookDepreciationForUPSById(uPS.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Unlinks only the schedule returned by Get; nothing is sent when none is linked.
        /// </summary>
        public void ClearBookDepreciationForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            DepreciationSchedule childResource = GetBookDepreciationForUPSById(uPSId, nsName, token, useHttps );
            if (childResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum( @"BookDepreciationForUPS" ), uPSId, new global::System.Guid[1] { childResource.Id });
            }
        }

        /// <summary>
        /// Passes both ids to the id-based Set.
        /// </summary>
        public void SetBookDepreciationForUPS(UPS uPS, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.SetBookDepreciationForUPSById(uPS.Id, bookDepreciation.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Replaces the book depreciation schedule: it clears the current one, then links childId.
        /// If the form request fails, the old schedule is already unlinked.
        /// </summary>
        public void SetBookDepreciationForUPSById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps );
            this.ClearBookDepreciationForUPSById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum( @"BookDepreciationForUPS" ), parentId, new global::System.Guid[1] { childId });
        }

        /// <summary>
        /// Passes the UPS's id to the id-based department lookup.
        /// </summary>
        public Department GetDepartmentOwnersForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps )
        {
            return this.GetDepartmentOwnersForUPSById(uPS.Id, nsName, token, useHttps );
        }

        /// <summary>
        /// Single-valued read: returns the first associated Department, or null when none is
        /// linked.
        /// </summary>
        public Department GetDepartmentOwnersForUPSById(global::System.Guid uPSId, string nsName, ProxySecurityToken token, bool useHttps )
        {
            Department[] arrResources = (LorveTra.Department[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "DepartmentOwnersForUPS", typeof( LorveTra.UPS ), typeof( LorveTra.Department ), nsName, token, useHttps );
            if (arrResources.Length > 0)
                return arrResources[0];
            return null;
        }

        /// <summary>
        /// Passes the UPS's id to the id-based clear of the department owner link.
        /// </summary>
        public void ClearDepartmentOwnersForUPS(UPS uPS, string nsName, ProxySecurityToken token, bool useHttps )
        {
            this.ClearDepartmentOwnersForUPSById(uPS.Id, nsName, token, useHttps );
        }
    }
}
