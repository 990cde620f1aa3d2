namespace LorveTra {
    using global::System;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using global::System.Collections;
    using JalteZa.Components.Default.Client;
    using Alvovio.Workflow.Core;
    using JalteZa.Components.Default.Security;

    public partial class ResourceService {
        
        /// <summary>
        /// Clears and sets the IsUpgradable for personalityResource.
        /// </summary>
        /// <param name="personalityResource">Resource to set the association for</param>
        /// <param name="isUpgradable">Resource to assign as IsUpgradable for personalityResource</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void SetIsUpgradableForPersonalityResource(PersonalityResource personalityResource, InventoryRule isUpgradable, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            SetIsUpgradableForPersonalityResourceById(personalityResource.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears and sets the IsUpgradable for personalityResource.
        /// </summary>
        /// <param name="parentId">Guid of the Resource to set the association for</param>
        /// <param name="childId">Guid of the Resource to assign as IsUpgradable for personalityResource</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void SetIsUpgradableForPersonalityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName,
               JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The service is fetched before the clear but used only after it. The clear fetches
            // its own proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The existing association is cleared first, so the resource ends up with exactly the
            // one child given here. If the later FormAssociation fails, the resource is left with
            // none.
            this.ClearIsUpgradableForPersonalityResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPersonalityResource"), parentId, new global::System.Guid[] {childId});
        }
        
        /// <summary>
        /// Gets the DefaultPackagePolicy for personalityResource.
        /// </summary>
        /// <param name="personalityResource">Resource to some associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        /// <returns>An array of Resource objects that are the associated DefaultPackagePolicy</returns>
        public InventoryRule[] GetDefaultPackagePolicyForPersonalityResource(PersonalityResource personalityResource, string nsName,
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetDefaultPackagePolicyForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the DefaultPackagePolicy for personalityResource.
        /// </summary>
        /// <param name="personalityResourceId">Guid of the Resource to some associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        /// <returns>An array of Resource objects that are the associated DefaultPackagePolicy</returns>
        public InventoryRule[] GetDefaultPackagePolicyForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName,
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // The association name and the two type names have to match a known enum entry and
            // existing LorveTra types. Type.GetType returns null for an unknown name.
            return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(personalityResourceId, "DefaultPackagePolicyForPersonalityResource", global::System.Type.GetType("LorveTra.PersonalityResource"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Clears the DefaultPackagePolicyForPersonalityResource for the personalityResource.
        /// </summary>
        /// <param name="personalityResource">Resource to clear the associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void ClearDefaultPackagePolicyForPersonalityResource(PersonalityResource personalityResource, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearDefaultPackagePolicyForPersonalityResourceById(personalityResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the DefaultPackagePolicyForPersonalityResource for the personalityResource.
        /// </summary>
        /// <param name="personalityResourceId">Guid of the Resource to clear the associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void ClearDefaultPackagePolicyForPersonalityResourceById(global::System.Guid personalityResourceId, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All current default policies are read back and broken in one call. The extra round
            // trip means this clears whatever the server holds, not what the caller last saw.
            InventoryRule[] toRemove = this.GetDefaultPackagePolicyForPersonalityResourceById(personalityResourceId, nsName, token, useHttps);
            // Nothing is sent when there is nothing to break. This avoids a BreakAssociation call
            // with an empty Guid list.
            if (((toRemove != null) 
                        && (toRemove.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPersonalityResource"), personalityResourceId, ServiceHelper.BuildGuidsFromResources(toRemove));
            }
        }
        
        /// <summary>
        /// Removes all DefaultPackagePolicyForPersonalityResource for the personalityResource.
        /// </summary>
        /// <param name="personalityResource">Resource to clear the associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void RemoveDefaultPackagePolicyForPersonalityResource(InventoryRule[] defaultPackagePolicy, PersonalityResource personalityResource,
                string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Only the policies passed in are unlinked. Others linked to the same resource remain,
            // whatever the summary says.
            this.RemoveDefaultPackagePolicyForPersonalityResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), personalityResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes all DefaultPackagePolicyForPersonalityResource for the personalityResource.
        /// </summary>
        /// <param name="defaultPackagePolicyIds">Array of Guids for Resources to break the associations with</param>
        /// <param name="personalityResourceId">Guid of the Resource to clear the associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void RemoveDefaultPackagePolicyForPersonalityResourceById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid personalityResourceId,
                string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty list is a no-op, not an error.
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPersonalityResource"), personalityResourceId, defaultPackagePolicyIds);
            }
        }
        
        /// <summary>
        /// Clears and sets the DefaultPackagePolicy for personalityResource.
        /// </summary>
        /// <param name="personalityResource">Resource to set the association for</param>
        /// <param name="defaultPackagePolicy">Resource to assign as DefaultPackagePolicy for personalityResource</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void SetDefaultPackagePolicyForPersonalityResource(PersonalityResource personalityResource, InventoryRule defaultPackagePolicy,
                string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetDefaultPackagePolicyForPersonalityResourceById(personalityResource.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears and sets the DefaultPackagePolicy for personalityResource.
        /// </summary>
        /// <param name="parentId">Guid of the Resource to set the association for</param>
        /// <param name="childId">Guid of the Resource to assign as DefaultPackagePolicy for personalityResource</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void SetDefaultPackagePolicyForPersonalityResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName,
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This clears and then forms, which replaces every existing default policy with the
            // single childId.
            this.ClearDefaultPackagePolicyForPersonalityResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPersonalityResource"), parentId, new global::System.Guid[] {childId});
        }
        
        /// <summary>
        /// Gets the PhysicalBay Instances by a list of PhysicalBay guids. The data is pre-populated since many internal Object Model related methods make calls to get the data.  This method makes 
        /// 		you pass in a list of DataClasses that should be fetched with the PhysicalBay. This allows you to make the method call once and select to pre-populate all
        /// 		the data instead of making many additional web method calls.
        /// </summary>
        /// <param name="ids">An array of resource guids that are PhysicalBay types</param>
        /// <param name="fetchDataWith">An array of PhysicalBayDataClasses load along with the PhysicalBay</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        /// <returns>An array of PhysicalBay instances</returns>
        public PhysicalBay[] GetPhysicalBayByIds(global::System.Guid[] ids, PhysicalBayDataClasses[] fetchDataWith, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Each fetchDataWith entry names a data class to load in the same call. Classes not
            // listed are left to load later through further service calls.
            return ((PhysicalBay[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.PhysicalBay"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Gets the PhysicalBay instances of all the PhysicalBay s in the system.
        /// </summary>
        /// <param name="fetchDataWith">An array of PhysicalBayDataClasses load along with the PhysicalBay</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        /// <returns>An array of PhysicalBay instances</returns>
        public PhysicalBay[] GetAllPhysicalBays(PhysicalBayDataClasses[] fetchDataWith, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // This loads every PhysicalBay in the namespace in one call. With a long fetchDataWith
            // list, the payload grows with both the record count and the class count.
            return ((PhysicalBay[])(ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.PhysicalBay"), fetchDataWith, nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Save instance of the PhysicalBay. Returns the Guid of the saved resource. If the resource is new all information about it (ownership info, 
        /// 		GUID, create date) is updated to what was created on the server.
        /// </summary>
        /// <param name="physicalBay">An instance of a PhysicalBay resource</param>
        /// <param name="nsName">Namespace to which to save the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        /// <returns>The Guid of the saved resource</returns>
        public global::System.Guid SavePhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token,
                bool useHttps) {
            // Every save works through one service proxy. The empty-Guid branch creates the
            // resource on the server before any data class is sent. A new record therefore costs
            // two round trips, CreateResource followed by SaveResource.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool isNew = false;
            // Guid.Empty is the only marker of an unsaved record. A caller that assigns its own Id
            // skips creation and goes straight to SaveResource under that Id.
            if (physicalBay.Id.Equals(global::System.Guid.Empty)) {
                isNew = true;
                // Only Name and Description go to CreateResource. Everything else on the instance
                // reaches the server later, through the data classes built below.
                PhysicalBay newResource = ((PhysicalBay)(ServiceHelper.CreateResource(physicalBay.Name, physicalBay.Description, global::System.Type.GetType("LorveTra.PhysicalBay"), nsName, token, useHttps)));
                // The server-issued Id is written through SetProtectedInfo. The code below needs
                // that Id before anything else: RemoveDataClassFromResource uses physicalBay.Id,
                // and CreateResourceDataFromResource reads the instance.
                physicalBay.SetProtectedInfo("_id", newResource.Id);
                // Ownership, creation date and creator are copied from the server's copy. This way
                // the caller's instance matches what the server recorded for the new resource.
                physicalBay.OwnerNSGUID = newResource.OwnerNSGUID;
                physicalBay.CreateDate = newResource.CreateDate;
                physicalBay.CreatedBy = newResource.CreatedBy;
            }
            // The ResourceData is built only after a new record has received its Id. If this call
            // moved above the creation block, the payload would carry Guid.Empty.
            ResourceData data = ServiceHelper.CreateResourceDataFromResource(physicalBay);
            // This list gathers one DataClassData for each detail class that needs sending. A
            // class that is null on the instance never gets an entry.
            global::System.Collections.ArrayList dataClasses = new global::System.Collections.ArrayList();
            // A single row buffer is shared by every multi-row class. Each such class calls
            // Clear() before filling it, so rows from one class cannot leak into the next.
            global::System.Collections.ArrayList rows = new global::System.Collections.ArrayList();
            DataClassData dataClass;
            // Every single-row class follows the same rule. It is skipped when null, and otherwise
            // sent when the record is new or the class is marked dirty. A non-null, clean class on
            // an existing record is left out, and the server copy stays as it is.
            if ((physicalBay.AccountingInformation != null)) {
                if ((isNew || physicalBay.IsDirty("AccountingInformation"))) {
                    AccountingInformation accountingInformation = physicalBay.AccountingInformation;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "AccountingInformation";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                    // A single-row class sends exactly one row, taken from MyDataRow on the detail
                    // object.
                    dataClass.DataRows = new DataClassRowData[] {accountingInformation.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.Barcode != null)) {
                if ((isNew || physicalBay.IsDirty("Barcode"))) {
                    Barcode barcode = physicalBay.Barcode;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "Barcode";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                    dataClass.DataRows = new DataClassRowData[] {barcode.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.Comment != null)) {
                if ((isNew || physicalBay.IsDirty("Comment"))) {
                    Comment comment = physicalBay.Comment;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "Comment";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    dataClass.DataRows = new DataClassRowData[] {comment.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            // The multi-row classes below add a null check on each entry: null entries in the
            // array are dropped. An empty array is handled differently from a null one. Null means
            // "leave it alone". Empty means "remove this class from the resource on the server".
            if ((physicalBay.CostCenterOwnership != null)) {
                if ((isNew || physicalBay.IsDirty("CostCenterOwnership"))) {
                    CostCenterOwnership[] costCenterOwnership = physicalBay.CostCenterOwnership;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "CostCenterOwnership";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                    // The buffer still holds rows from any earlier multi-row class, so it must be
                    // emptied here.
                    rows.Clear();
                    foreach (CostCenterOwnership row in costCenterOwnership) {
                        if ((row != null)) {
                            rows.Add(row.MyDataRow);
                        }
                    }
                    // The removal check uses the array length, not the number of non-null rows. An
                    // array of only nulls, for example length 2 with both null, is not treated as
                    // empty. It goes out with DataRows set to a zero-length array.
                    if ((costCenterOwnership.Length == 0)) {
                        // RemoveDataClassFromResource is called right away, before SaveResource.
                        // If the later save fails, this removal has already happened on the
                        // server.
                        service.RemoveDataClassFromResource(physicalBay.Id, dataClass.DataClassGUID);
                    }
                    else {
                        dataClass.DataRows = ((DataClassRowData[])(rows.ToArray(typeof(DataClassRowData))));
                    }
                    // The class entry is added even when it was just removed. In that case
                    // DataRows stays unset.
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.CostItems != null)) {
                if ((isNew || physicalBay.IsDirty("CostItems"))) {
                    CostItems[] costItems = physicalBay.CostItems;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "CostItems";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    // The buffer is cleared so no CostCenterOwnership rows are carried over.
                    rows.Clear();
                    foreach (CostItems row in costItems) {
                        if ((row != null)) {
                            rows.Add(row.MyDataRow);
                        }
                    }
                    // An empty array removes CostItems from the server at once. An array of nulls
                    // still sends a zero-row entry.
                    if ((costItems.Length == 0)) {
                        service.RemoveDataClassFromResource(physicalBay.Id, dataClass.DataClassGUID);
                    }
                    else {
                        dataClass.DataRows = ((DataClassRowData[])(rows.ToArray(typeof(DataClassRowData))));
                    }
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.Identity != null)) {
                if ((isNew || physicalBay.IsDirty("Identity"))) {
                    Identity identity = physicalBay.Identity;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "Identity";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                    dataClass.DataRows = new DataClassRowData[] {identity.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.ILO != null)) {
                if ((isNew || physicalBay.IsDirty("ILO"))) {
                    ILO[] ilo = physicalBay.ILO;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "ILO";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("ILO");
                    // The buffer is cleared so rows from earlier classes are not carried over.
                    rows.Clear();
                    foreach (ILO row in ilo) {
                        if ((row != null)) {
                            rows.Add(row.MyDataRow);
                        }
                    }
                    // An empty array removes ILO from the server at once. An array of nulls still
                    // sends a zero-row entry.
                    if ((ilo.Length == 0)) {
                        service.RemoveDataClassFromResource(physicalBay.Id, dataClass.DataClassGUID);
                    }
                    else {
                        dataClass.DataRows = ((DataClassRowData[])(rows.ToArray(typeof(DataClassRowData))));
                    }
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.Manufacturer != null)) {
                if ((isNew || physicalBay.IsDirty("Manufacturer"))) {
                    Manufacturer manufacturer = physicalBay.Manufacturer;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "Manufacturer";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                    dataClass.DataRows = new DataClassRowData[] {manufacturer.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.NetworkResourceDetails != null)) {
                if ((isNew || physicalBay.IsDirty("NetworkResourceDetails"))) {
                    NetworkResourceDetails networkResourceDetails = physicalBay.NetworkResourceDetails;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "NetworkResourceDetails";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                    dataClass.DataRows = new DataClassRowData[] {networkResourceDetails.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.OwnershipDetails != null)) {
                if ((isNew || physicalBay.IsDirty("OwnershipDetails"))) {
                    OwnershipDetails[] ownershipDetails = physicalBay.OwnershipDetails;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "OwnershipDetails";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                    // The buffer is cleared so rows from earlier classes are not carried over.
                    rows.Clear();
                    foreach (OwnershipDetails row in ownershipDetails) {
                        if ((row != null)) {
                            rows.Add(row.MyDataRow);
                        }
                    }
                    // An empty array removes OwnershipDetails from the server at once. An array of
                    // nulls still sends a zero-row entry.
                    if ((ownershipDetails.Length == 0)) {
                        service.RemoveDataClassFromResource(physicalBay.Id, dataClass.DataClassGUID);
                    }
                    else {
                        dataClass.DataRows = ((DataClassRowData[])(rows.ToArray(typeof(DataClassRowData))));
                    }
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.PhysicalBays != null)) {
                if ((isNew || physicalBay.IsDirty("PhysicalBays"))) {
                    PhysicalBays[] physicalBays = physicalBay.PhysicalBays;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "PhysicalBays";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PhysicalBays");
                    // The buffer is cleared so rows from earlier classes are not carried over.
                    rows.Clear();
                    foreach (PhysicalBays row in physicalBays) {
                        if ((row != null)) {
                            rows.Add(row.MyDataRow);
                        }
                    }
                    // An empty array removes PhysicalBays from the server at once. An array of
                    // nulls still sends a zero-row entry.
                    if ((physicalBays.Length == 0)) {
                        service.RemoveDataClassFromResource(physicalBay.Id, dataClass.DataClassGUID);
                    }
                    else {
                        dataClass.DataRows = ((DataClassRowData[])(rows.ToArray(typeof(DataClassRowData))));
                    }
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.PhysicalEnclosures != null)) {
                if ((isNew || physicalBay.IsDirty("PhysicalEnclosures"))) {
                    PhysicalEnclosures[] physicalEnclosures = physicalBay.PhysicalEnclosures;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "PhysicalEnclosures";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PhysicalEnclosures");
                    // The buffer is cleared so rows from earlier classes are not carried over.
                    rows.Clear();
                    foreach (PhysicalEnclosures row in physicalEnclosures) {
                        if ((row != null)) {
                            rows.Add(row.MyDataRow);
                        }
                    }
                    // An empty array removes PhysicalEnclosures from the server at once. An array
                    // of nulls still sends a zero-row entry.
                    if ((physicalEnclosures.Length == 0)) {
                        service.RemoveDataClassFromResource(physicalBay.Id, dataClass.DataClassGUID);
                    }
                    else {
                        dataClass.DataRows = ((DataClassRowData[])(rows.ToArray(typeof(DataClassRowData))));
                    }
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.PhysicalRacks != null)) {
                if ((isNew || physicalBay.IsDirty("PhysicalRacks"))) {
                    PhysicalRacks[] physicalRacks = physicalBay.PhysicalRacks;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "PhysicalRacks";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PhysicalRacks");
                    // The buffer is cleared so rows from earlier classes are not carried over.
                    rows.Clear();
                    foreach (PhysicalRacks row in physicalRacks) {
                        if ((row != null)) {
                            rows.Add(row.MyDataRow);
                        }
                    }
                    // An empty array removes PhysicalRacks from the server at once. An array of
                    // nulls still sends a zero-row entry.
                    if ((physicalRacks.Length == 0)) {
                        service.RemoveDataClassFromResource(physicalBay.Id, dataClass.DataClassGUID);
                    }
                    else {
                        dataClass.DataRows = ((DataClassRowData[])(rows.ToArray(typeof(DataClassRowData))));
                    }
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.PowerConsumption != null)) {
                if ((isNew || physicalBay.IsDirty("PowerConsumption"))) {
                    PowerConsumption powerConsumption = physicalBay.PowerConsumption;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "PowerConsumption";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                    dataClass.DataRows = new DataClassRowData[] {powerConsumption.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.RackUnits != null)) {
                if ((isNew || physicalBay.IsDirty("RackUnits"))) {
                    RackUnits rackUnits = physicalBay.RackUnits;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "RackUnits";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                    dataClass.DataRows = new DataClassRowData[] {rackUnits.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            if ((physicalBay.SerialNumber != null)) {
                if ((isNew || physicalBay.IsDirty("SerialNumber"))) {
                    SerialNumber serialNumber = physicalBay.SerialNumber;
                    dataClass = new DataClassData();
                    dataClass.DataClassName = "SerialNumber";
                    dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                    dataClass.DataRows = new DataClassRowData[] {serialNumber.MyDataRow};
                    dataClasses.Add(dataClass);
                }
            }
            // Only the classes collected above are sent. If nothing was new or dirty, the array is
            // empty and SaveResource still runs.
            data.ClassData = ((DataClassData[])(dataClasses.ToArray(typeof(DataClassData))));
            // A failed save is wrapped in a new exception carrying the type name and Id, with the
            // service error kept as the inner exception. The dirty flags stay set, so a retry
            // resends the same classes.
            try {
                service.SaveResource(data);
            }
            catch (global::System.Exception ex) {
                throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "PhysicalBay", physicalBay.Id), ex);
            }
            // Dirty flags are cleared only after a successful save. Clearing them earlier would
            // make a retry skip changes that never reached the server.
            physicalBay.ClearDirtyAttributes();
            // The returned Guid is read from the payload, not from the instance. For a new record
            // it equals the Id assigned above.
            return ((ResourceDataInfo)(data)).ResourceGUID;
        }

        /// <summary>
        /// Deletes instance of the PhysicalBay.
        /// </summary>
        /// <param name="physicalBay">An instance of a PhysicalBay resource</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void DeletePhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            DeletePhysicalBayById(physicalBay.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes instance of the PhysicalBay.
        /// </summary>
        /// <param name="physicalBayId">Guid of an instance of a PhysicalBay resource</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void DeletePhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, 
                bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(physicalBayId);
        }

        /// <summary>
        /// Gets the UserOwnersForPhysicalBay for physicalBay.
        /// </summary>
        /// <param name="physicalBay">Resource to some associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        /// <returns>An array of Resource objects that are the associated UserOwnersForPhysicalBay</returns>
        public User GetUserOwnersForPhysicalBay(PhysicalBay physicalBay, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, 
                bool useHttps) {
            return this.GetUserOwnersForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the UserOwnersForPhysicalBay for physicalBay.
        /// </summary>
        /// <param name="physicalBayId">Guid of the Resource to some associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        /// <returns>An array of Resource objects that are the associated UserOwnersForPhysicalBay</returns>
        public User GetUserOwnersForPhysicalBayById(global::System.Guid physicalBayId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, 
                bool useHttps) {
            // Ownership is held as an association whose result is an array. This getter reduces it
            // to one User, the first one returned.
            User[] results = ((User[])(ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "UserOwnersForPhysicalBay", global::System.Type.GetType("LorveTra.PhysicalBay"), global::System.Type.GetType("LorveTra.User"), nsName, token, useHttps)));
            // If the service returned null here, this check would throw. Only a zero-length result
            // yields null.
            if ((results.Length > 0)) {
                return results[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Clears the UserOwnersForPhysicalBay for the physicalBay.
        /// </summary>
        /// <param name="physicalBay">Resource to clear the associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void ClearUserOwnersForPhysicalBay(PhysicalBay physicalBay, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearUserOwnersForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the UserOwnersForPhysicalBay for the physicalBay.
        /// </summary>
        /// <param name="physicalBayId">Guid of the Resource to clear the associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void ClearUserOwnersForPhysicalBayById(global::System.Guid physicalBayId, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the first associated user is looked up and broken. If more than one exists, the
            // rest survive this clear.
            User currentResource = this.GetUserOwnersForPhysicalBayById(physicalBayId, nsName, token, useHttps);
            if ((currentResource != null)) {
                // The association is broken by the single current owner's Id. Nothing is sent when
                // there is no owner.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForPhysicalBay"), physicalBayId, new global::System.Guid[] {currentResource.Id});
            }
        }
        
        /// <summary>
        /// Clears and sets the UserOwnersForPhysicalBay for physicalBay.
        /// </summary>
        /// <param name="physicalBay">Resource to set the association for</param>
        /// <param name="userOwners">Resource to assign as UserOwnersForPhysicalBay for physicalBay</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void SetUserOwnersForPhysicalBay(PhysicalBay physicalBay, User userOwners, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetUserOwnersForPhysicalBayById(physicalBay.Id, userOwners.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears and sets the UserOwnersForPhysicalBay for physicalBay.
        /// </summary>
        /// <param name="parentId">Guid of the Resource to set the association for</param>
        /// <param name="childId">Guid of the Resource to assign as UserOwnersForPhysicalBay for physicalBay</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void SetUserOwnersForPhysicalBayById(global::System.Guid parentId, global::System.Guid childId, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current owner is cleared before the new one is linked, so only childId is left
            // as owner.
            this.ClearUserOwnersForPhysicalBayById(parentId, nsName, token, useHttps);
            // The new owner is linked only after the old link is gone.
            service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForPhysicalBay"), parentId, new global::System.Guid[] {childId});
        }
        
        /// <summary>
        /// Gets the AssociatedAssetsForPhysicalBay for physicalBay.
        /// </summary>
        /// <param name="physicalBay">Resource to some associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        /// <returns>An array of Resource objects that are the associated AssociatedAssetsForPhysicalBay</returns>
        public Asset[] GetAssociatedAssetsForPhysicalBay(PhysicalBay physicalBay, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetAssociatedAssetsForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the AssociatedAssetsForPhysicalBay for physicalBay.
        /// </summary>
        /// <param name="physicalBayId">Guid of the Resource to some associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        /// <returns>An array of Resource objects that are the associated AssociatedAssetsForPhysicalBay</returns>
        public Asset[] GetAssociatedAssetsForPhysicalBayById(global::System.Guid physicalBayId, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // All assets linked to the bay are returned as an array, with no limit on count.
            return ((Asset[])(ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "AssociatedAssetsForPhysicalBay", global::System.Type.GetType("LorveTra.PhysicalBay"), global::System.Type.GetType("LorveTra.Asset"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Clears the AssociatedAssetsForPhysicalBay for the physicalBay.
        /// </summary>
        /// <param name="physicalBay">Resource to clear the associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void ClearAssociatedAssetsForPhysicalBay(PhysicalBay physicalBay, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearAssociatedAssetsForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the AssociatedAssetsForPhysicalBay for the physicalBay.
        /// </summary>
        /// <param name="physicalBayId">Guid of the Resource to clear the associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void ClearAssociatedAssetsForPhysicalBayById(global::System.Guid physicalBayId, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Every currently linked asset is read back and then broken in one call.
            Asset[] toRemove = this.GetAssociatedAssetsForPhysicalBayById(physicalBayId, nsName, token, useHttps);
            if (((toRemove != null) 
                        && (toRemove.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPhysicalBay"), physicalBayId, ServiceHelper.BuildGuidsFromResources(toRemove));
            }
        }
        
        /// <summary>
        /// Removes all AssociatedAssetsForPhysicalBay for the physicalBay.
        /// </summary>
        /// <param name="physicalBay">Resource to clear the associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void RemoveAssociatedAssetsForPhysicalBay(Asset[] associatedAssets, PhysicalBay physicalBay, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Only the given assets are unlinked. Any other linked assets stay.
            this.RemoveAssociatedAssetsForPhysicalBayById(ServiceHelper.BuildGuidsFromResources(associatedAssets), physicalBay.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes all AssociatedAssetsForPhysicalBay for the physicalBay.
        /// </summary>
        /// <param name="associatedAssetsIds">Array of Guids for Resources to break the associations with</param>
        /// <param name="physicalBayId">Guid of the Resource to clear the associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void RemoveAssociatedAssetsForPhysicalBayById(global::System.Guid[] associatedAssetsIds, global::System.Guid physicalBayId, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty Guid list is a no-op.
            if (((associatedAssetsIds != null) 
                        && (associatedAssetsIds.Length > 0))) {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPhysicalBay"), physicalBayId, associatedAssetsIds);
            }
        }
        
        /// <summary>
        /// Clears and sets the AssociatedAssetsForPhysicalBay for physicalBay.
        /// </summary>
        /// <param name="physicalBay">Resource to set the association for</param>
        /// <param name="associatedAssets">Resource to assign as AssociatedAssetsForPhysicalBay for physicalBay</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void SetAssociatedAssetsForPhysicalBay(PhysicalBay physicalBay, Asset associatedAssets, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.SetAssociatedAssetsForPhysicalBayById(physicalBay.Id, associatedAssets.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears and sets the AssociatedAssetsForPhysicalBay for physicalBay.
        /// </summary>
        /// <param name="parentId">Guid of the Resource to set the association for</param>
        /// <param name="childId">Guid of the Resource to assign as AssociatedAssetsForPhysicalBay for physicalBay</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void SetAssociatedAssetsForPhysicalBayById(global::System.Guid parentId, global::System.Guid childId, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // This clears all linked assets and then links one. Despite the array-valued getter, a
            // set leaves exactly one asset.
            this.ClearAssociatedAssetsForPhysicalBayById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForPhysicalBay"), parentId, new global::System.Guid[] {childId});
        }
        
        /// <summary>
        /// Gets the BookDepreciationForPhysicalBay for physicalBay.
        /// </summary>
        /// <param name="physicalBay">Resource to some associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        /// <returns>An array of Resource objects that are the associated BookDepreciationForPhysicalBay</returns>
        public DepreciationSchedule GetBookDepreciationForPhysicalBay(PhysicalBay physicalBay, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            return this.GetBookDepreciationForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Gets the BookDepreciationForPhysicalBay for physicalBay.
        /// </summary>
        /// <param name="physicalBayId">Guid of the Resource to some associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        /// <returns>An array of Resource objects that are the associated BookDepreciationForPhysicalBay</returns>
        public DepreciationSchedule GetBookDepreciationForPhysicalBayById(global::System.Guid physicalBayId, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            // Book depreciation is read as an array and reduced to its first entry. A zero-length
            // result gives null.
            DepreciationSchedule[] results = ((DepreciationSchedule[])(ServiceHelper.GetAssociatedResourcesForParent(physicalBayId, "BookDepreciationForPhysicalBay", global::System.Type.GetType("LorveTra.PhysicalBay"), global::System.Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps)));
            if ((results.Length > 0)) {
                return results[0];
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Clears the BookDepreciationForPhysicalBay for the physicalBay.
        /// </summary>
        /// <param name="physicalBay">Resource to clear the associations for</param>
        /// <param name="nsName">Namespace from which to retrieve the Resource</param>
        /// <param name="token">Security token</param>
        /// <param name="useHttps">Use HTTPS or HTTP for service calls</param>
        public void ClearBookDepreciationForPhysicalBay(PhysicalBay physicalBay, string nsName, 
                JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
            this.ClearBookDepreciationForPhysicalBayById(physicalBay.Id, nsName, token, useHttps);
        }
    }
}
