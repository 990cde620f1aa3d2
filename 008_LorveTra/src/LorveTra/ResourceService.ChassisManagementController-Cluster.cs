/*
 * Reads and writes Cluster resources and the associations hanging off them, plus the
 * DefaultPackagePolicyForChassisManagementController link, through a ResourceModelService. Each
 * operation asks ServiceHelper for a service built from nsName, token and useHttps. An association
 * is always picked by a name string that EnumHelper turns into a Guid. Object overloads pass the
 * resource's Id to a ById variant that does the work, and Set methods run their Clear step before
 * FormAssociation. SaveCluster creates the resource when needed, gathers the new or dirty data
 * classes into one ResourceData, and sends it in a single SaveResource call.
 */
using System;
using System.Collections;

using JalteZa.Components.Default.Security;
using JalteZa.Framework;
using Alvovio.Workflow.Core.ResourceModelService7;




namespace LorveTra
{
    public partial class ResourceService
    {

        /// <summary>
        /// Returns the inventory rules linked to the controller under the
        /// "DefaultPackagePolicyForChassisManagementController" association; parent and child types
        /// are resolved by name with Type.GetType, so renaming or moving those classes breaks the
        /// lookup without a compile error.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForChassisManagementControllerById(Guid chassisManagementControllerId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(chassisManagementControllerId, "DefaultPackagePolicyForChassisManagementController", Type.GetType("LorveTra.ChassisManagementController"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

        }

        /// <summary>
        /// Uses only the controller's Id, so a null controller throws NullReferenceException before
        /// any service is contacted.
        /// </summary>
        public void ClearDefaultPackagePolicyForChassisManagementController(ChassisManagementController chassisManagementController, String nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearDefaultPackagePolicyForChassisManagementControllerById(chassisManagementController.Id, nsName, token,
             useHttps);

        }

        /// <summary>
        /// Breaks every policy link the getter returns in one BreakAssociation call, so a
        /// controller linked to rules A and B ends with neither.
        /// </summary>
        public void ClearDefaultPackagePolicyForChassisManagementControllerById(Guid chassisManagementControllerId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            // This service is used only for the break; the getter below obtains its own service
            // through ServiceHelper.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] assocResources = GetDefaultPackagePolicyForChassisManagementControllerById(chassisManagementControllerId, nsName, token,
             useHttps);
            // A null or empty result skips BreakAssociation, so clearing a controller with no
            // policy sends no change request.
            if (assocResources != null && assocResources.Length > 0)
            {
                // The association Guid comes from the same name string the getter uses; the two
                // strings must stay identical or the break would target a different association
                // than the one read.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForChassisManagementController"), chassisManagementControllerId, ServiceHelper.BuildGuidsFromResources(assocResources));
            }

        }

        /// <summary>
        /// Turns the given rule objects into their Guids and delegates; unlike Clear, only the
        /// listed links are broken and any other linked rules stay.
        /// </summary>
        public void RemoveDefaultPackagePolicyForChassisManagementController(InventoryRule[] defaultPackagePolicy, ChassisManagementController chassisManagementController, String nsName, ProxySecurityToken token, bool useHttps)
        {

            RemoveDefaultPackagePolicyForChassisManagementControllerById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), chassisManagementController.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the links from the controller to exactly the given ids; a null or empty array
        /// makes no service call.
        /// </summary>
        public void RemoveDefaultPackagePolicyForChassisManagementControllerById(Guid[] defaultPackagePolicyIds, Guid chassisManagementControllerId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForChassisManagementController"), chassisManagementControllerId, defaultPackagePolicyIds);
            }

        }

        /// <summary>
        /// Reads both Ids up front, so a null controller or null policy throws before the service
        /// is reached.
        /// </summary>
        public void SetDefaultPackagePolicyForChassisManagementController(ChassisManagementController chassisManagementController, InventoryRule defaultPackagePolicy, String nsName, ProxySecurityToken token, bool useHttps)
        {

            SetDefaultPackagePolicyForChassisManagementControllerById(chassisManagementController.Id, defaultPackagePolicy.Id, nsName, token, useHttps);

        }

        /// <summary>
        /// Clear runs before FormAssociation, so with rules A and B linked, setting C leaves C as
        /// the linked policy; if FormAssociation then throws, A and B are already unlinked and
        /// nothing replaces them.
        /// </summary>
        public void SetDefaultPackagePolicyForChassisManagementControllerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackagePolicyForChassisManagementControllerById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForChassisManagementController"), parentId, new Guid[]{ childId});

        }

        //------------------------------------------------------------


        public Cluster[] GetClusterByIds(Guid[] ids, ClusterDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
        {
            // Loads the clusters with the given ids; fetchDataWith is handed to the helper
            // together with the Cluster type resolved by name.
            return (Cluster[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.Cluster"), nsName, token, useHttps);
        }

        public Cluster[] GetAllClusters(ClusterDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
        {
            // Loads every resource of the Cluster type, passing fetchDataWith through as in the
            // by-id load.
            return (Cluster[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.Cluster"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves a cluster in up to two steps: CreateResource when it has no Id yet, then one
        /// SaveResource carrying its data classes. Afterwards it clears the cluster's dirty flags
        /// and returns the saved resource Guid.
        /// </summary>
        public Guid SaveCluster(Cluster cluster, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool isNew = false;
            // Guid.Empty marks a cluster that is not stored yet; CreateResource receives only Name
            // and Description, so all data classes are sent by SaveResource below.
            if (cluster.Id == Guid.Empty)
            {
                isNew = true;
                Cluster resource = (Cluster)ServiceHelper.CreateResource(cluster.Name, cluster.Description, 
             Type.GetType("LorveTra.Cluster"), nsName, token, useHttps);
                // The created resource's Id is written into the cluster under "_id" before the
                // cluster is turned into ResourceData, so later calls in this method, such as
                // RemoveDataClassFromResource, use the real id and not Guid.Empty.
                cluster.SetProtectedInfo("_id", resource.Id);
                // Owner namespace, creation date and creator are copied from the created resource
                // so the caller's object matches what the service recorded.
                cluster.OwnerNSGUID = resource.OwnerNSGUID;
                cluster.CreateDate = resource.CreateDate;
                cluster.CreatedBy = resource.CreatedBy;
            }
        
            // Built after the create branch so it reflects the cluster's updated Id and audit
            // fields.
            ResourceData resData = ServiceHelper.CreateResourceDataFromResource(cluster);
            // dataClasses gathers one DataClassData per class to send; rows is scratch space
            // shared by the multi-row classes and cleared before each of them.
            ArrayList dataClasses = new ArrayList();
            ArrayList rows = new ArrayList();
            DataClassData dataClassData;
            // Single-row pattern: a null property is neither sent nor removed; a non-null one is
            // sent when the cluster is new or the property is marked dirty. For example, an
            // existing cluster with only Barcode changed sends only Barcode.
            if (cluster.AccountingInformation != null)
            {
                // isNew forces every non-null class to be sent, because CreateResource was given
                // nothing but Name and Description.
                if (isNew || cluster.IsDirty("AccountingInformation"))
                {
                    AccountingInformation dataClass = cluster.AccountingInformation;
                    dataClassData = new DataClassData();
                    // DataClassName and the Guid lookup use the same string, which must match the
                    // name EnumHelper knows for this data class.
                    dataClassData.DataClassName = "AccountingInformation";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                    // The class's single MyDataRow is cast to DataClassRowData and sent as a
                    // one-element array.
                    dataClassData.DataRows = new DataClassRowData[] { (DataClassRowData)dataClass.MyDataRow };
                    dataClasses.Add(dataClassData);
                } 
            }
        
            // Same single-row pattern, keyed by "Barcode".
            if (cluster.Barcode != null)
            {
                if (isNew || cluster.IsDirty("Barcode"))
                {
                    Barcode dataClass = cluster.Barcode;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Barcode";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                    dataClassData.DataRows = new DataClassRowData[] { (DataClassRowData)dataClass.MyDataRow };
                    dataClasses.Add(dataClassData);
                } 
            }
        
            // Same single-row pattern, keyed by "Comment".
            if (cluster.Comment != null)
            {
                if (isNew || cluster.IsDirty("Comment"))
                {
                    Comment dataClass = cluster.Comment;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Comment";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    dataClassData.DataRows = new DataClassRowData[] { (DataClassRowData)dataClass.MyDataRow };
                    dataClasses.Add(dataClassData);
                } 
            }
        
            // Multi-row pattern: the property is an array. Null elements are skipped, so [x, null]
            // sends one row. An empty array instead removes the whole data class from the stored
            // resource at once, before SaveResource runs.
            if (cluster.CostCenterOwnership != null)
            {
                if (isNew || cluster.IsDirty("CostCenterOwnership"))
                {
                    CostCenterOwnership[] dataClasses0 = cluster.CostCenterOwnership;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "CostCenterOwnership";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                    // rows is shared with CostItems and OwnershipDetails; without this Clear, rows
                    // gathered for an earlier class would be sent again here.
                    rows.Clear();
                    foreach (CostCenterOwnership dataClass in dataClasses0)
                    {
                        if (dataClass != null)
                            rows.Add(dataClass.MyDataRow);
                    }
                    // Tests the array length, not rows.Count: an array holding only nulls has
                    // Length above zero, so it takes the else branch and sends an empty DataRows
                    // array rather than removing the class.
                    if (dataClasses0.Length == 0)
                    {
                        // This call goes to the service straight away, outside SaveResource, so it
                        // stays in effect even if the save below fails.
                        service.RemoveDataClassFromResource(cluster.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        // ToArray with a type yields a typed DataClassRowData array, and throws
                        // InvalidCastException if any collected row is of another type.
                        dataClassData.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
                    }
                    // Added in both branches; after a removal the entry still goes into ClassData,
                    // with DataRows left unset.
                    dataClasses.Add(dataClassData);
                } 
            }
        
            // Same multi-row pattern as CostCenterOwnership, keyed by "CostItems", reusing the
            // cleared rows list.
            if (cluster.CostItems != null)
            {
                if (isNew || cluster.IsDirty("CostItems"))
                {
                    CostItems[] dataClasses0 = cluster.CostItems;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "CostItems";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    rows.Clear();
                    foreach (CostItems dataClass in dataClasses0)
                    {
                        if (dataClass != null)
                            rows.Add(dataClass.MyDataRow);
                    }
                    if (dataClasses0.Length == 0)
                    {
                        service.RemoveDataClassFromResource(cluster.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        dataClassData.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
                    }
                    dataClasses.Add(dataClassData);
                } 
            }
        
            // Same single-row pattern, keyed by "Identity".
            if (cluster.Identity != null)
            {
                if (isNew || cluster.IsDirty("Identity"))
                {
                    Identity dataClass = cluster.Identity;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Identity";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                    dataClassData.DataRows = new DataClassRowData[] { (DataClassRowData)dataClass.MyDataRow };
                    dataClasses.Add(dataClassData);
                } 
            }
        
            // Same single-row pattern, keyed by "Manufacturer".
            if (cluster.Manufacturer != null)
            {
                if (isNew || cluster.IsDirty("Manufacturer"))
                {
                    Manufacturer dataClass = cluster.Manufacturer;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "Manufacturer";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                    dataClassData.DataRows = new DataClassRowData[] { (DataClassRowData)dataClass.MyDataRow };
                    dataClasses.Add(dataClassData);
                } 
            }
        
            // Same single-row pattern, keyed by "NetworkResourceDetails".
            if (cluster.NetworkResourceDetails != null)
            {
                if (isNew || cluster.IsDirty("NetworkResourceDetails"))
                {
                    NetworkResourceDetails dataClass = cluster.NetworkResourceDetails;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "NetworkResourceDetails";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                    dataClassData.DataRows = new DataClassRowData[] { (DataClassRowData)dataClass.MyDataRow };
                    dataClasses.Add(dataClassData);
                } 
            }
        
            // Same multi-row pattern, keyed by "OwnershipDetails"; an empty array removes the
            // class and an array of only nulls sends no rows.
            if (cluster.OwnershipDetails != null)
            {
                if (isNew || cluster.IsDirty("OwnershipDetails"))
                {
                    OwnershipDetails[] dataClasses0 = cluster.OwnershipDetails;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "OwnershipDetails";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                    rows.Clear();
                    foreach (OwnershipDetails dataClass in dataClasses0)
                    {
                        if (dataClass != null)
                            rows.Add(dataClass.MyDataRow);
                    }
                    if (dataClasses0.Length == 0)
                    {
                        service.RemoveDataClassFromResource(cluster.Id, dataClassData.DataClassGUID);
                    }
                    else
                    {
                        dataClassData.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
                    }
                    dataClasses.Add(dataClassData);
                } 
            }
        
            // Same single-row pattern, keyed by "PowerConsumption".
            if (cluster.PowerConsumption != null)
            {
                if (isNew || cluster.IsDirty("PowerConsumption"))
                {
                    PowerConsumption dataClass = cluster.PowerConsumption;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "PowerConsumption";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                    dataClassData.DataRows = new DataClassRowData[] { (DataClassRowData)dataClass.MyDataRow };
                    dataClasses.Add(dataClassData);
                } 
            }
        
            // Same single-row pattern, keyed by "RackUnits".
            if (cluster.RackUnits != null)
            {
                if (isNew || cluster.IsDirty("RackUnits"))
                {
                    RackUnits dataClass = cluster.RackUnits;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "RackUnits";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                    dataClassData.DataRows = new DataClassRowData[] { (DataClassRowData)dataClass.MyDataRow };
                    dataClasses.Add(dataClassData);
                } 
            }
        
            // Same single-row pattern, keyed by "SerialNumber".
            if (cluster.SerialNumber != null)
            {
                if (isNew || cluster.IsDirty("SerialNumber"))
                {
                    SerialNumber dataClass = cluster.SerialNumber;
                    dataClassData = new DataClassData();
                    dataClassData.DataClassName = "SerialNumber";
                    dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                    dataClassData.DataRows = new DataClassRowData[] { (DataClassRowData)dataClass.MyDataRow };
                    dataClasses.Add(dataClassData);
                } 
            }
        
            // Every collected entry goes into one ResourceData; if nothing was new or dirty,
            // ClassData is an empty array and SaveResource is still called.
            resData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
            // Any exception from SaveResource is wrapped in a new Exception naming "Cluster" and
            // the id, with the original kept as the inner exception. The dirty flags are cleared
            // only after the call succeeds, so a retry after a failure sends the same classes
            // again.
            try{
                service.SaveResource(resData);
            }catch (Exception e)
            {
                throw new Exception(
            global::System.String.Format("Error saving resource: {0} - {1}", new Object[]{"Cluster", cluster.Id}), e);
            }
            //Clear out the dirty flags
            cluster.ClearDirtyAttributes();
            if (isNew)
            {
                isNew = false;
                dataClassData = new DataClassData();
            }
            // Returns the Guid carried by the ResourceData built above, which for a new cluster is
            // the id assigned by CreateResource.
            return resData.ResourceGUID;
        
        }

        /// <summary>
        /// Uses only cluster.Id; a null cluster throws before the service is contacted.
        /// </summary>
        public void DeleteCluster(Cluster cluster, String nsName, ProxySecurityToken token, bool useHttps)
        {
            DeleteClusterById(cluster.Id, nsName, token, useHttps);

        }

        /// <summary>
        /// Deletes the resource by id with a single DeleteResource call.
        /// </summary>
        public void DeleteClusterById(Guid clusterId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(clusterId);

        }
        /// <summary>
        /// Returns at most one User for the cluster.
        /// </summary>
        public User GetUserOwnersForCluster(Cluster cluster, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetUserOwnersForClusterById(cluster.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The association can return several users, but only the first element is returned and an
        /// empty result gives null. The result is not null-checked before Length is read.
        /// </summary>
        public User GetUserOwnersForClusterById(Guid clusterId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            User[] assocResources = (User[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "UserOwnersForCluster", Type.GetType("LorveTra.Cluster"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
            if (assocResources.Length > 0)
            {
                return assocResources[0];
            }
            return null;

        }

        public void ClearUserOwnersForCluster(Cluster cluster, String nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearUserOwnersForClusterById(cluster.Id, nsName, token,
             useHttps);

        }

        /// <summary>
        /// Breaks only the link to the user the getter returns, which is the first one; with two
        /// users linked, the second stays linked.
        /// </summary>
        public void ClearUserOwnersForClusterById(Guid clusterId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            User assocResource = GetUserOwnersForClusterById(clusterId, nsName, token,
             useHttps);
            if (assocResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForCluster"), clusterId, new Guid[]{ assocResource.Id});
            }

        }

        public void SetUserOwnersForCluster(Cluster cluster, User userOwners, String nsName, ProxySecurityToken token, bool useHttps)
        {

            SetUserOwnersForClusterById(cluster.Id, userOwners.Id, nsName, token, useHttps);

        }

        /// <summary>
        /// Clears the current owner link, then links childId, so with one owner linked the cluster
        /// ends up with childId as its owner.
        /// </summary>
        public void SetUserOwnersForClusterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearUserOwnersForClusterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("UserOwnersForCluster"), parentId, new Guid[]{ childId});

        }

        //------------------------------------------------------------

        public Asset[] GetAssociatedAssetsForCluster(Cluster cluster, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedAssetsForClusterById(cluster.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every asset linked under "AssociatedAssetsForCluster", unlike the owner getters,
        /// which keep only the first.
        /// </summary>
        public Asset[] GetAssociatedAssetsForClusterById(Guid clusterId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Asset[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "AssociatedAssetsForCluster", Type.GetType("LorveTra.Cluster"), Type.GetType("LorveTra.Asset"), nsName, token, useHttps);

        }

        public void ClearAssociatedAssetsForCluster(Cluster cluster, String nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearAssociatedAssetsForClusterById(cluster.Id, nsName, token,
             useHttps);

        }

        /// <summary>
        /// Reads every linked asset and breaks all of those links in one call; a cluster with no
        /// assets makes no change request.
        /// </summary>
        public void ClearAssociatedAssetsForClusterById(Guid clusterId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Asset[] assocResources = GetAssociatedAssetsForClusterById(clusterId, nsName, token,
             useHttps);
            if (assocResources != null && assocResources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForCluster"), clusterId, ServiceHelper.BuildGuidsFromResources(assocResources));
            }

        }

        /// <summary>
        /// Turns the given asset objects into Guids and delegates, so only the listed assets are
        /// unlinked.
        /// </summary>
        public void RemoveAssociatedAssetsForCluster(Asset[] associatedAssets, Cluster cluster, String nsName, ProxySecurityToken token, bool useHttps)
        {

            RemoveAssociatedAssetsForClusterById(ServiceHelper.BuildGuidsFromResources(associatedAssets), cluster.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// A null or empty id array makes no service call; otherwise the given ids are unlinked
        /// from the cluster.
        /// </summary>
        public void RemoveAssociatedAssetsForClusterById(Guid[] associatedAssetsIds, Guid clusterId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (associatedAssetsIds != null && associatedAssetsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForCluster"), clusterId, associatedAssetsIds);
            }

        }

        /// <summary>
        /// Reads both Ids, so a null cluster or null asset throws before the service is reached.
        /// </summary>
        public void SetAssociatedAssetsForCluster(Cluster cluster, Asset associatedAssets, String nsName, ProxySecurityToken token, bool useHttps)
        {

            SetAssociatedAssetsForClusterById(cluster.Id, associatedAssets.Id, nsName, token, useHttps);

        }

        /// <summary>
        /// Although the association holds many assets, Set clears them all first: with A1 and A2
        /// linked, setting A3 leaves A3 as the cluster's linked asset.
        /// </summary>
        public void SetAssociatedAssetsForClusterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearAssociatedAssetsForClusterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedAssetsForCluster"), parentId, new Guid[]{ childId});

        }

        //------------------------------------------------------------

        public DepreciationSchedule GetBookDepreciationForCluster(Cluster cluster, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetBookDepreciationForClusterById(cluster.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first schedule linked under "BookDepreciationForCluster", or null when none
        /// is linked.
        /// </summary>
        public DepreciationSchedule GetBookDepreciationForClusterById(Guid clusterId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] assocResources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "BookDepreciationForCluster", Type.GetType("LorveTra.Cluster"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            if (assocResources.Length > 0)
            {
                return assocResources[0];
            }
            return null;

        }

        public void ClearBookDepreciationForCluster(Cluster cluster, String nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearBookDepreciationForClusterById(cluster.Id, nsName, token,
             useHttps);

        }

        /// <summary>
        /// Unlinks only the schedule the getter returns; Book and Custom depreciation use different
        /// association names, so this leaves any custom schedule in place.
        /// </summary>
        public void ClearBookDepreciationForClusterById(Guid clusterId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule assocResource = GetBookDepreciationForClusterById(clusterId, nsName, token,
             useHttps);
            if (assocResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForCluster"), clusterId, new Guid[]{ assocResource.Id});
            }

        }

        public void SetBookDepreciationForCluster(Cluster cluster, DepreciationSchedule bookDepreciation, String nsName, ProxySecurityToken token, bool useHttps)
        {

            SetBookDepreciationForClusterById(cluster.Id, bookDepreciation.Id, nsName, token, useHttps);

        }

        /// <summary>
        /// Clears the current book schedule, then links childId under the book association.
        /// </summary>
        public void SetBookDepreciationForClusterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearBookDepreciationForClusterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("BookDepreciationForCluster"), parentId, new Guid[]{ childId});

        }

        //------------------------------------------------------------

        public Department GetDepartmentOwnersForCluster(Cluster cluster, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDepartmentOwnersForClusterById(cluster.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first department linked under "DepartmentOwnersForCluster", or null when the
        /// result is empty.
        /// </summary>
        public Department GetDepartmentOwnersForClusterById(Guid clusterId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Department[] assocResources = (Department[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "DepartmentOwnersForCluster", Type.GetType("LorveTra.Cluster"), Type.GetType("LorveTra.Department"), nsName, token, useHttps);
            if (assocResources.Length > 0)
            {
                return assocResources[0];
            }
            return null;

        }

        public void ClearDepartmentOwnersForCluster(Cluster cluster, String nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearDepartmentOwnersForClusterById(cluster.Id, nsName, token,
             useHttps);

        }

        /// <summary>
        /// Breaks the link to the first department only, matching what the getter returns.
        /// </summary>
        public void ClearDepartmentOwnersForClusterById(Guid clusterId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Department assocResource = GetDepartmentOwnersForClusterById(clusterId, nsName, token,
             useHttps);
            if (assocResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForCluster"), clusterId, new Guid[]{ assocResource.Id});
            }

        }

        public void SetDepartmentOwnersForCluster(Cluster cluster, Department departmentOwners, String nsName, ProxySecurityToken token, bool useHttps)
        {

            SetDepartmentOwnersForClusterById(cluster.Id, departmentOwners.Id, nsName, token, useHttps);

        }

        /// <summary>
        /// Clears the first department link, then forms the link to childId.
        /// </summary>
        public void SetDepartmentOwnersForClusterById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDepartmentOwnersForClusterById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentOwnersForCluster"), parentId, new Guid[]{ childId});

        }

        //------------------------------------------------------------

        public DepreciationSchedule GetCustomDepreciationForCluster(Cluster cluster, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetCustomDepreciationForClusterById(cluster.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same single-result lookup as book depreciation, but under
        /// "CustomDepreciationForCluster".
        /// </summary>
        public DepreciationSchedule GetCustomDepreciationForClusterById(Guid clusterId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            DepreciationSchedule[] assocResources = (DepreciationSchedule[])ServiceHelper.GetAssociatedResourcesForParent(clusterId, "CustomDepreciationForCluster", Type.GetType("LorveTra.Cluster"), Type.GetType("LorveTra.DepreciationSchedule"), nsName, token, useHttps);
            if (assocResources.Length > 0)
            {
                return assocResources[0];
            }
            return null;

        }

        public void ClearCustomDepreciationForCluster(Cluster cluster, String nsName, ProxySecurityToken token, bool useHttps)
        {

            ClearCustomDepreciationForClusterById(cluster.Id, nsName, token,
             useHttps);

        }

        /// <summary>
        /// Unlinks only the first custom schedule; the book depreciation link is untouched.
        /// </summary>
        public void ClearCustomDepreciationForClusterById(Guid clusterId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            DepreciationSchedule assocResource = GetCustomDepreciationForClusterById(clusterId, nsName, token,
             useHttps);
            if (assocResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CustomDepreciationForCluster"), clusterId, new Guid[]{ assocResource.Id});
            }

        }

        /// <summary>
        /// Reads both Ids and delegates to the by-id setter, so a null cluster or schedule throws
        /// first.
        /// </summary>
        public void SetCustomDepreciationForCluster(Cluster cluster, DepreciationSchedule customDepreciation, String nsName, ProxySecurityToken token, bool useHttps)
        {

            SetCustomDepreciationForClusterById(cluster.Id, customDepreciation.Id, nsName, token, useHttps);

        }


    }
}
