/*
 * Wraps a remote resource-model service for one kind of resource, the monitor, inside the
 * ResourceService partial class. SaveMonitor creates the remote resource when the monitor has no
 * id yet. It then sends only the data classes that are new or changed, and clears the monitor's
 * dirty flags once the save succeeds. The remaining methods manage named associations from the
 * monitor to users, assets, depreciation schedules, departments, locations and computers. Each
 * comes as an object-taking wrapper over a by-id worker. Every worker gets its own service proxy
 * from ServiceHelper.GetService using the same namespace name, token and HTTPS flag.
 */
namespace LorveTra
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections;
    using global::System.ComponentModel;
    using global::System.Web.Services;
    using global::System.Web.Services.Description;
    using global::System.Web.Services.Protocols;
    using global::System.Xml.Serialization;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;

    public partial class ResourceService
    {
        /// <summary>
        /// Saves a monitor and returns the resource GUID carried by the built ResourceData. It
        /// works in three steps: create the remote resource if needed, collect the changed data
        /// classes into one ResourceData, then call SaveResource once. Data classes that are null
        /// on the monitor are never sent. For an existing monitor, only the classes reported dirty
        /// are sent, so a monitor with only Barcode changed gets a ClassData array holding just the
        /// Barcode entry.
        /// </summary>
        public global::System.Guid SaveMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This proxy is used both for the single SaveResource call and for any immediate
            // RemoveDataClassFromResource calls made while the repeating classes are collected.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Stays true for the rest of the method once a new resource is created, so every
            // non-null data class is sent whether or not it is marked dirty.
            bool isNew = false;

            // An empty Guid is the marker for a monitor that does not exist remotely yet.
            if (monitor.Id.Equals(Guid.Empty))
            {
                isNew = true;
                // Creates the bare resource from the name and description only; the data classes
                // go out later in the same SaveResource call as for an existing monitor.
                Monitor generatedMonitor = (Monitor)ServiceHelper.CreateResource(monitor.Name, monitor.Description, Type.GetType("LorveTra.Monitor"), nsName, token, useHttps);
                // The server-assigned id is written through SetProtectedInfo under the key "_id".
                // This must happen before CreateResourceDataFromResource, so the ResourceData
                // built below carries the real id rather than the empty one.
                monitor.SetProtectedInfo("_id", generatedMonitor.Id);
                // The owner namespace, creation date and creator are copied from the generated
                // resource, so the local object matches what the server recorded.
                monitor.OwnerNSGUID = generatedMonitor.OwnerNSGUID;
                monitor.CreateDate = generatedMonitor.CreateDate;
                monitor.CreatedBy = generatedMonitor.CreatedBy;
            }
            // The later ClassData assignment replaces whatever class data this builder produced
            // with the entries collected below.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(monitor);
            // Holds one DataClassData per data class that is sent, in the fixed order the blocks
            // below run.
            ArrayList dataClassDataCollection = new ArrayList();
            // One scratch list shared by every repeating data class; each repeating block clears
            // it before filling it, because ToArray copies its contents out.
            ArrayList dataClassRowCollection = new ArrayList();
            Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClassData;
            
            // Single-row classes follow the same pattern: skip when null, send when new or dirty,
            // and wrap the object's one MyDataRow in a one-element array.
            if (monitor.AccountingInformation != null)
            {
                if (isNew || monitor.IsDirty("AccountingInformation"))
                {
                    AccountingInformation accountingInformation = monitor.AccountingInformation;
                    dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dataClassData.DataClassName = "AccountingInformation";
                    // The class GUID is looked up by the same name as DataClassName, so the two
                    // must stay in step when a class is added.
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                    dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {accountingInformation.MyDataRow};
                    dataClassDataCollection.Add(dataClassData);
                }
            }
            if (monitor.Barcode != null)
            {
                if (isNew || monitor.IsDirty("Barcode"))
                {
                    Barcode barcode = monitor.Barcode;
                    dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dataClassData.DataClassName = "Barcode";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                    dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {barcode.MyDataRow};
                    dataClassDataCollection.Add(dataClassData);
                }
            }
            if (monitor.Comment != null)
            {
                if (isNew || monitor.IsDirty("Comment"))
                {
                    Comment comment = monitor.Comment;
                    dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dataClassData.DataClassName = "Comment";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {comment.MyDataRow};
                    dataClassDataCollection.Add(dataClassData);
                }
            }
            // Repeating classes hold an array of rows instead of one object, and the zero-length
            // case is treated differently, as shown below.
            if (monitor.CostCenterOwnership != null)
            {
                if (isNew || monitor.IsDirty("CostCenterOwnership"))
                {
                    CostCenterOwnership[] costCenterOwnership = monitor.CostCenterOwnership;
                    dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dataClassData.DataClassName = "CostCenterOwnership";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                    // Clearing drops the rows left over from a previous repeating class, which
                    // would otherwise be sent again under this class.
                    dataClassRowCollection.Clear();
                    foreach (CostCenterOwnership repeatingDataItem in costCenterOwnership)
                    {
                        // Null slots in the array are skipped, so an array such as {a, null, b}
                        // yields the two rows from a and b.
                        if (repeatingDataItem != null)
                        {
                            dataClassRowCollection.Add(repeatingDataItem.MyDataRow);
                        }
                    }
                    // The test is on the original array length, not on the filtered rows. An empty
                    // array removes the class on the server immediately, before SaveResource runs.
                    // An array such as {null} has length 1, so it goes to the else branch and
                    // sends an empty row array.
                    if (costCenterOwnership.Length == 0)
                    {
                        // This call happens right away and is not undone if the later SaveResource
                        // fails. It also runs for a newly created monitor whose array is empty.
                        service.RemoveDataClassFromResource(monitor.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataClassRowCollection.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                    }
                    // The entry is added in both branches; after a removal it goes out with
                    // DataRows left unset.
                    dataClassDataCollection.Add(dataClassData);
                }
            }
            if (monitor.CostItems != null)
            {
                if (isNew || monitor.IsDirty("CostItems"))
                {
                    CostItems[] costItems = monitor.CostItems;
                    dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dataClassData.DataClassName = "CostItems";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    dataClassRowCollection.Clear();
                    foreach (CostItems repeatingDataItem in costItems)
                    {
                        if (repeatingDataItem != null)
                        {
                            dataClassRowCollection.Add(repeatingDataItem.MyDataRow);
                        }
                    }
                    // Same zero-length rule as the cost center block: an empty array removes the
                    // class at once, and a non-empty one sends the non-null rows.
                    if (costItems.Length == 0)
                    {
                        service.RemoveDataClassFromResource(monitor.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataClassRowCollection.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                    }
                    dataClassDataCollection.Add(dataClassData);
                }
            }
            if (monitor.Identity != null)
            {
                if (isNew || monitor.IsDirty("Identity"))
                {
                    Identity identity = monitor.Identity;
                    dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dataClassData.DataClassName = "Identity";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                    dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {identity.MyDataRow};
                    dataClassDataCollection.Add(dataClassData);
                }
            }
            if (monitor.Manufacturer != null)
            {
                if (isNew || monitor.IsDirty("Manufacturer"))
                {
                    Manufacturer manufacturer = monitor.Manufacturer;
                    dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dataClassData.DataClassName = "Manufacturer";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                    dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {manufacturer.MyDataRow};
                    dataClassDataCollection.Add(dataClassData);
                }
            }
            if (monitor.OwnershipDetails != null)
            {
                if (isNew || monitor.IsDirty("OwnershipDetails"))
                {
                    OwnershipDetails[] ownershipDetails = monitor.OwnershipDetails;
                    dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dataClassData.DataClassName = "OwnershipDetails";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                    dataClassRowCollection.Clear();
                    foreach (OwnershipDetails repeatingDataItem in ownershipDetails)
                    {
                        if (repeatingDataItem != null)
                        {
                            dataClassRowCollection.Add(repeatingDataItem.MyDataRow);
                        }
                    }
                    // Same zero-length rule as the other repeating classes, using the shared row
                    // list cleared just above.
                    if (ownershipDetails.Length == 0)
                    {
                        service.RemoveDataClassFromResource(monitor.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        dataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])dataClassRowCollection.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                    }
                    dataClassDataCollection.Add(dataClassData);
                }
            }
            if (monitor.SerialNumber != null)
            {
                if (isNew || monitor.IsDirty("SerialNumber"))
                {
                    SerialNumber serialNumber = monitor.SerialNumber;
                    dataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                    dataClassData.DataClassName = "SerialNumber";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                    dataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {serialNumber.MyDataRow};
                    dataClassDataCollection.Add(dataClassData);
                }
            }
            // The collected entries replace the class data on the ResourceData; if nothing is new
            // or dirty this is an empty array.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dataClassDataCollection.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
            // Any failure from SaveResource is wrapped in a new Exception whose message names the
            // resource kind and the monitor id, with the original kept as the inner exception.
            try
            {
                service.SaveResource(resourceData);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "Monitor", monitor.Id), ex);
            }
            // Dirty flags are cleared only after a successful save, so a failed save leaves them
            // set for a retry.
            monitor.ClearDirtyAttributes();

            // For a new monitor this value comes from the ResourceData built after the generated
            // id was copied onto the monitor.
            return resourceData.ResourceGUID;
        }


        /// <summary>
        /// Reads monitor.Id, so a null monitor throws NullReferenceException before any service
        /// call.
        /// </summary>
        public void DeleteMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteMonitorById(monitor.Id, nsName, token, useHttps);
        }

        public void DeleteMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
            // Deletes the remote resource by id; the local monitor object is not changed.
            service.DeleteResource(monitorId);

        }


        /// <summary>
        /// The user-owner association is read as single-valued. The Get, Clear and Set methods
        /// below all work with at most one user.
        /// </summary>
        public User GetUserOwnersForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetUserOwnersForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        public User GetUserOwnersForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name string serves both as the lookup key here and as the key for
            // EnumHelper.GetGuidForEnum when breaking or forming, so both must use the same name.
            User[] results = (User[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "UserOwnersForMonitor", Type.GetType("LorveTra.Monitor"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
            // When several users are linked, only the first one returned is used; when none are
            // linked, null is returned.
            if (results.Length > 0)
            {
                return results[0];
            }

            return null;
        }

        public void ClearUserOwnersForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearUserOwnersForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        public void ClearUserOwnersForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Finds the current owner first, because BreakAssociation needs the child ids to
            // unlink.
            User result = GetUserOwnersForMonitorById(monitorId, nsName, token, useHttps);
            if (result != null)
            {
                // Only the one user found above is unlinked; a second linked user, if any, would
                // stay linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForMonitor"), monitorId, new Guid[] {result.Id});
            }

        }

        public void SetUserOwnersForMonitor(Monitor monitor, User userOwners, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetUserOwnersForMonitorById(monitor.Id, userOwners.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the owner: the existing link is broken first, then the new child is linked, so
        /// afterwards only childId is associated. If clearing throws, no new link is formed.
        /// </summary>
        public void SetUserOwnersForMonitorById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearUserOwnersForMonitorById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForMonitor"), parentId, new Guid[] {childId});

        }
        /// <summary>
        /// The asset association is multi-valued: Get returns every linked asset, while Set links a
        /// single one.
        /// </summary>
        public Asset[] GetAssociatedAssetsForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedAssetsForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        public Asset[] GetAssociatedAssetsForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returns the whole array from the helper cast to Asset[], with no filtering.
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "AssociatedAssetsForMonitor", Type.GetType("LorveTra.Monitor"), Type.GetType("LorveTra.Asset"), nsName, token, useHttps);
        }

        public void ClearAssociatedAssetsForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearAssociatedAssetsForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks every asset currently associated with the monitor in one BreakAssociation call.
        /// </summary>
        public void ClearAssociatedAssetsForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            Asset[] results = GetAssociatedAssetsForMonitorById(monitorId, nsName, token, useHttps);
            // A null or empty result skips the service call, so clearing a monitor with no assets
            // does nothing.
            if (results != null && results.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForMonitor"), monitorId, ServiceHelper.BuildGuidsFromResources(results));
            }

        }

        /// <summary>
        /// Converts the given assets to their ids and removes only those links; other associated
        /// assets stay.
        /// </summary>
        public void RemoveAssociatedAssetsForMonitor(Asset[] associatedAssets, Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveAssociatedAssetsForMonitorById(ServiceHelper.BuildGuidsFromResources(associatedAssets), monitor.Id, nsName, token, useHttps);
        }

        public void RemoveAssociatedAssetsForMonitorById(global::System.Guid[] associatedAssetsIds, global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array means nothing to remove, so no call is made.
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForMonitor"), monitorId, associatedAssetsIds);
            }

        }

        public void SetAssociatedAssetsForMonitor(Monitor monitor, Asset associatedAssets, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetAssociatedAssetsForMonitorById(monitor.Id, associatedAssets.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Setting an asset first removes all existing asset links. After a call the monitor has
        /// exactly this one asset, not the previous set plus this one.
        /// </summary>
        public void SetAssociatedAssetsForMonitorById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ClearAssociatedAssetsForMonitorById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForMonitor"), parentId, new Guid[] {childId});

        }
        /// <summary>
        /// Book depreciation is a single-valued association, handled with the same first-result,
        /// clear-then-form pattern as the user owner.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetBookDepreciationForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        public DepreciationSchedule GetBookDepreciationForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Uses the same DepreciationSchedule type as the custom depreciation methods; the
            // association name alone keeps book and custom schedules apart.
            DepreciationSchedule[] results = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "BookDepreciationForMonitor", Type.GetType("LorveTra.Monitor"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            if (results.Length > 0)
            {
                return results[0];
            }

            return null;
        }

        public void ClearBookDepreciationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearBookDepreciationForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        public void ClearBookDepreciationForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Only the first linked schedule, if any, is unlinked.
            DepreciationSchedule result = GetBookDepreciationForMonitorById(monitorId, nsName, token, useHttps);
            if (result != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForMonitor"), monitorId, new Guid[] {result.Id});
            }

        }

        public void SetBookDepreciationForMonitor(Monitor monitor, DepreciationSchedule bookDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetBookDepreciationForMonitorById(monitor.Id, bookDepreciation.Id, nsName, token, useHttps);
        }

        public void SetBookDepreciationForMonitorById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing runs before forming, so the monitor ends with childId as its only book
            // depreciation schedule.
            ClearBookDepreciationForMonitorById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForMonitor"), parentId, new Guid[] {childId});

        }
        public Department GetDepartmentOwnersForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDepartmentOwnersForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first linked department, or null when the helper returns an empty array.
        /// </summary>
        public Department GetDepartmentOwnersForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Department[] results = (Department[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "DepartmentOwnersForMonitor", Type.GetType("LorveTra.Monitor"), Type.GetType("LorveTra.Department"), nsName, token, useHttps);
            if (results.Length > 0)
            {
                return results[0];
            }

            return null;
        }

        public void ClearDepartmentOwnersForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDepartmentOwnersForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        public void ClearDepartmentOwnersForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            Department result = GetDepartmentOwnersForMonitorById(monitorId, nsName, token, useHttps);
            if (result != null)
            {
                // Unlinks only the department found by the getter above.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForMonitor"), monitorId, new Guid[] {result.Id});
            }

        }

        public void SetDepartmentOwnersForMonitor(Monitor monitor, Department departmentOwners, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDepartmentOwnersForMonitorById(monitor.Id, departmentOwners.Id, nsName, token, useHttps);
        }

        public void SetDepartmentOwnersForMonitorById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The old department link is broken before the new one is formed, keeping the
            // association single-valued.
            ClearDepartmentOwnersForMonitorById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForMonitor"), parentId, new Guid[] {childId});

        }
        public DepreciationSchedule GetCustomDepreciationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCustomDepreciationForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same lookup as book depreciation but under the name CustomDepreciationForMonitor, so the
        /// two schedules are tracked separately even when they point at the same schedule type.
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] results = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "CustomDepreciationForMonitor", Type.GetType("LorveTra.Monitor"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            if (results.Length > 0)
            {
                return results[0];
            }

            return null;
        }

        public void ClearCustomDepreciationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearCustomDepreciationForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        public void ClearCustomDepreciationForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            DepreciationSchedule result = GetCustomDepreciationForMonitorById(monitorId, nsName, token, useHttps);
            if (result != null)
            {
                // Breaks only the custom depreciation link; a book depreciation link to the same
                // schedule is untouched.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForMonitor"), monitorId, new Guid[] {result.Id});
            }
        }

        public void SetCustomDepreciationForMonitor(Monitor monitor, DepreciationSchedule customDepreciation, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetCustomDepreciationForMonitorById(monitor.Id, customDepreciation.Id, nsName, token, useHttps);
        }

        public void SetCustomDepreciationForMonitorById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear before form, so the custom schedule is replaced rather than added alongside
            // the old one.
            ClearCustomDepreciationForMonitorById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForMonitor"), parentId, new Guid[] {childId});

        }
        public Location GetLocationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetLocationForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Location is single-valued: the first linked location is returned, or null when there is
        /// none.
        /// </summary>
        public Location GetLocationForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Location[] results = (Location[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "LocationForMonitor", Type.GetType("LorveTra.Monitor"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
            if (results.Length > 0)
            {
                return results[0];
            }

            return null;
        }

        public void ClearLocationForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearLocationForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        public void ClearLocationForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The current location is looked up first because unlinking needs its id.
            Location result = GetLocationForMonitorById(monitorId, nsName, token, useHttps);
            if (result != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("LocationForMonitor"), monitorId, new Guid[] {result.Id});
            }
            
        }

        public void SetLocationForMonitor(Monitor monitor, Location location, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetLocationForMonitorById(monitor.Id, location.Id, nsName, token, useHttps);
        }

        public void SetLocationForMonitorById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Replaces any existing location with childId by clearing first and then forming the
            // new link.
            ClearLocationForMonitorById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("LocationForMonitor"), parentId, new Guid[] {childId});

        }
        /// <summary>
        /// The computer association is multi-valued like the asset association: Get returns all
        /// linked computers.
        /// </summary>
        public Computer[] GetVirtualManagerManagesVirtualHostsForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetVirtualManagerManagesVirtualHostsForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        public Computer[] GetVirtualManagerManagesVirtualHostsForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The whole array returned by the helper is cast to Computer[] and returned as is.
            return (Computer[])ServiceHelper.GetAssociatedResourcesForParent(monitorId, "VirtualManagerManagesVirtualHostsForMonitor", Type.GetType("LorveTra.Monitor"), Type.GetType("LorveTra.Computer"), nsName, token, useHttps);
        }

        public void ClearVirtualManagerManagesVirtualHostsForMonitor(Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearVirtualManagerManagesVirtualHostsForMonitorById(monitor.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Collects every linked computer and unlinks all of them in one call.
        /// </summary>
        public void ClearVirtualManagerManagesVirtualHostsForMonitorById(global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            Computer[] results = GetVirtualManagerManagesVirtualHostsForMonitorById(monitorId, nsName, token, useHttps);
            // Nothing is sent when there are no linked computers.
            if (results != null && results.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForMonitor"), monitorId, ServiceHelper.BuildGuidsFromResources(results));
            }

        }

        /// <summary>
        /// The given computers are turned into ids, and only those links are broken.
        /// </summary>
        public void RemoveVirtualManagerManagesVirtualHostsForMonitor(Computer[] virtualManagerManagesVirtualHosts, Monitor monitor, string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveVirtualManagerManagesVirtualHostsForMonitorById(ServiceHelper.BuildGuidsFromResources(virtualManagerManagesVirtualHosts), monitor.Id, nsName, token, useHttps);
        }

        public void RemoveVirtualManagerManagesVirtualHostsForMonitorById(global::System.Guid[] virtualManagerManagesVirtualHostsIds, global::System.Guid monitorId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array skips the service call.
            if (virtualManagerManagesVirtualHostsIds != null && virtualManagerManagesVirtualHostsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("VirtualManagerManagesVirtualHostsForMonitor"), monitorId, virtualManagerManagesVirtualHostsIds);
            }

        }

        /// <summary>
        /// Forwards the monitor id and the single computer's id to the by-id setter. Both objects
        /// must be non-null because their Id properties are read here.
        /// </summary>
        public void SetVirtualManagerManagesVirtualHostsForMonitor(Monitor monitor, Computer virtualManagerManagesVirtualHosts, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetVirtualManagerManagesVirtualHostsForMonitorById(monitor.Id, virtualManagerManagesVirtualHosts.Id, nsName, token, useHttps);
        }
    }
}
