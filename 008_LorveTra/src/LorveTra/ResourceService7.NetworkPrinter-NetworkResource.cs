/*
 * Reads and writes a remote resource model for two kinds of resource: a network printer's links to
 * inventory rules and service desk incidents, and a network resource's saving, fetching, deletion
 * and user-owner links. Every public method takes a namespace name, a security token and an HTTPS
 * flag and passes them to ServiceHelper.GetService or another ServiceHelper call, so each
 * operation runs against the service those three values select. Each relationship is named by the
 * string passed to EnumHelper.GetGuidForEnum, and the Get, Clear, Set and Remove methods of one
 * relationship must keep using the same string. Overloads that take objects only take out their Id
 * values and forward to the ById forms, where the work happens. SaveNetworkResource first creates
 * the resource on the server when its Id is empty, then sends only the data classes that are new
 * or marked dirty.
 */
namespace LorveTra
{
    using JalteZa.Components.Default.Security;

    public partial class ResourceService
    {
        /// <summary>
        /// Calls ClearIsInstalledForNetworkPrinterById on parentId before forming the association,
        /// so the link to childId is added only after whatever that clear removes; the new link is
        /// passed as a one-element GUID array.
        /// </summary>
        public  void SetIsInstalledForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService relationshipService = ServiceHelper.GetService(nsName, token, useHttps);

                // The clear runs with the same nsName, token and useHttps as this method, so both
                // steps go to the same service.
                ClearIsInstalledForNetworkPrinterById(parentId, nsName, token, useHttps);
            relationshipService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNetworkPrinter"), parentId, new global::System.Guid[]{ childId });
        }

        /// <summary>
        /// Forwards only networkPrinter.Id, so a null printer throws NullReferenceException here
        /// before any service call is made.
        /// </summary>
        public  InventoryRule GetIsApplicableForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Treats the relationship as single-valued. The helper returns an array and only element 0
        /// is used. Example: if rules R1 and R2 come back in that order, R1 is returned; if none
        /// come back, the result is null.
        /// </summary>
        public  InventoryRule GetIsApplicableForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
                // Type.GetType with a namespace-qualified name and no assembly name searches only
                // the calling assembly and the core library, so these strings must keep matching
                // the real type names. The cast assumes the helper builds an array whose element
                // type is InventoryRule.
                InventoryRule[] isApplicable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "IsApplicableForNetworkPrinter", global::System.Type.GetType("LorveTra.NetworkPrinter"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
                if(isApplicable.Length > 0)
                {
                    return isApplicable[0];
                }
                return null;

        }

        public  void ClearIsApplicableForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Finds the current rule through the getter and breaks only that one association. When no
        /// rule is linked, no BreakAssociation call is made. Because the getter takes element 0, a
        /// printer with two linked rules still has the second one after a single clear.
        /// </summary>
        public  void ClearIsApplicableForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService relationshipService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isApplicable = GetIsApplicableForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if(isApplicable != null)
            {
                // The relationship GUID comes from the same name the getter uses. If the two
                // strings ever differ, the lookup and the break would act on different
                // relationships.
                relationshipService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkPrinter"), networkPrinterId, new global::System.Guid[]{isApplicable.Id});
            }
        }

        /// <summary>
        /// Both arguments are read only for their Id; a null printer or rule throws before any
        /// service call.
        /// </summary>
        public  void SetIsApplicableForNetworkPrinter(NetworkPrinter networkPrinter, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForNetworkPrinterById(networkPrinter.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Has replace behaviour: the current applicable rule is cleared, then childId is linked.
        /// Example: with rule A linked, a call with rule B leaves B as the only rule the getter
        /// returns.
        /// </summary>
        public  void SetIsApplicableForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService relationshipService = ServiceHelper.GetService(nsName, token, useHttps);

                ClearIsApplicableForNetworkPrinterById(parentId, nsName, token, useHttps);
            relationshipService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNetworkPrinter"), parentId, new global::System.Guid[]{ childId });
        }

        public  ServiceDeskIncident[] GetServiceDeskIncidentsForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Multi-valued relationship: the helper's array is returned as-is, with no first-element
        /// pick and no null check, so callers get every linked incident.
        /// </summary>
        public  ServiceDeskIncident[] GetServiceDeskIncidentsForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
                ServiceDeskIncident[] serviceDeskIncidents = (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "ServiceDeskIncidentsForNetworkPrinter", global::System.Type.GetType("LorveTra.NetworkPrinter"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
                return serviceDeskIncidents;

        }

        public  void ClearServiceDeskIncidentsForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Fetches every incident now linked and breaks them all in one BreakAssociation call,
        /// turning the resources into their GUIDs with BuildGuidsFromResources. A null or empty
        /// fetch skips the call.
        /// </summary>
        public  void ClearServiceDeskIncidentsForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService relationshipService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if(serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
            {
                relationshipService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNetworkPrinter"), networkPrinterId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
            }
        }

        /// <summary>
        /// Converts the given incidents to GUIDs before forwarding, so only their Id values matter.
        /// </summary>
        public  void RemoveServiceDeskIncidentsForNetworkPrinter(ServiceDeskIncident[] serviceDeskIncidents, NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForNetworkPrinterById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks exactly the listed ids and does not read the current links first. Null or an
        /// empty array does nothing beyond getting the service handle.
        /// </summary>
        public  void RemoveServiceDeskIncidentsForNetworkPrinterById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService relationshipService = ServiceHelper.GetService(nsName, token, useHttps);
            if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                relationshipService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNetworkPrinter"), networkPrinterId, serviceDeskIncidentsIds);
            }
        }

        /// <summary>
        /// Takes a single incident even though the relationship can hold many; the ById form below
        /// decides what happens to existing links.
        /// </summary>
        public  void SetServiceDeskIncidentsForNetworkPrinter(NetworkPrinter networkPrinter, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForNetworkPrinterById(networkPrinter.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all linked incidents and then links only childId. Example: with incidents I1 and
        /// I2 linked, a call with I3 leaves I3 as the only incident the getter returns.
        /// </summary>
        public  void SetServiceDeskIncidentsForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService relationshipService = ServiceHelper.GetService(nsName, token, useHttps);

                ClearServiceDeskIncidentsForNetworkPrinterById(parentId, nsName, token, useHttps);
            relationshipService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNetworkPrinter"), parentId, new global::System.Guid[]{ childId });
        }

        public  InventoryRule GetIsUpgradableForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Same single-valued lookup as the applicable-rule getter, under the
        /// IsUpgradableForNetworkPrinter name: first element or null.
        /// </summary>
        public  InventoryRule GetIsUpgradableForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
                InventoryRule[] isUpgradable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "IsUpgradableForNetworkPrinter", global::System.Type.GetType("LorveTra.NetworkPrinter"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
                if(isUpgradable.Length > 0)
                {
                    return isUpgradable[0];
                }
                return null;

        }

        public  void ClearIsUpgradableForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the rule the getter returns (element 0). When nothing is linked, no break is
        /// sent.
        /// </summary>
        public  void ClearIsUpgradableForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService relationshipService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isUpgradable = GetIsUpgradableForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if(isUpgradable != null)
            {
                relationshipService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForNetworkPrinter"), networkPrinterId, new global::System.Guid[]{isUpgradable.Id});
            }
        }

        public  void SetIsUpgradableForNetworkPrinter(NetworkPrinter networkPrinter, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForNetworkPrinterById(networkPrinter.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the current upgradable rule, then links childId, so repeated calls move the
        /// printer from one rule to another.
        /// </summary>
        public  void SetIsUpgradableForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService relationshipService = ServiceHelper.GetService(nsName, token, useHttps);

                ClearIsUpgradableForNetworkPrinterById(parentId, nsName, token, useHttps);
            relationshipService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForNetworkPrinter"), parentId, new global::System.Guid[]{ childId });
        }

        public  InventoryRule[] GetDefaultPackagePolicyForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Multi-valued: every rule linked under DefaultPackagePolicyForNetworkPrinter is returned,
        /// in the order the helper gives.
        /// </summary>
        public  InventoryRule[] GetDefaultPackagePolicyForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
                InventoryRule[] defaultPackagePolicy = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(networkPrinterId, "DefaultPackagePolicyForNetworkPrinter", global::System.Type.GetType("LorveTra.NetworkPrinter"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
                return defaultPackagePolicy;

        }

        public  void ClearDefaultPackagePolicyForNetworkPrinter(NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForNetworkPrinterById(networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks all linked default package policies in one call. A null or empty fetch means no
        /// break is sent.
        /// </summary>
        public  void ClearDefaultPackagePolicyForNetworkPrinterById(global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService relationshipService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForNetworkPrinterById(networkPrinterId, nsName, token, useHttps);
            if(defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
            {
                relationshipService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNetworkPrinter"), networkPrinterId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
            }
        }

        /// <summary>
        /// Converts the rules to GUIDs first, so only their Id values reach the service.
        /// </summary>
        public  void RemoveDefaultPackagePolicyForNetworkPrinter(InventoryRule[] defaultPackagePolicy, NetworkPrinter networkPrinter, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackagePolicyForNetworkPrinterById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), networkPrinter.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the supplied ids without reading the current links; null or empty input is a
        /// no-op.
        /// </summary>
        public  void RemoveDefaultPackagePolicyForNetworkPrinterById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid networkPrinterId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService relationshipService = ServiceHelper.GetService(nsName, token, useHttps);
            if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                relationshipService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNetworkPrinter"), networkPrinterId, defaultPackagePolicyIds);
            }
        }

        public  void SetDefaultPackagePolicyForNetworkPrinter(NetworkPrinter networkPrinter, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForNetworkPrinterById(networkPrinter.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears every default package policy, then links childId alone. Example: with policies P1
        /// and P2 linked, a call with P3 leaves only P3.
        /// </summary>
        public  void SetDefaultPackagePolicyForNetworkPrinterById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService relationshipService = ServiceHelper.GetService(nsName, token, useHttps);

                ClearDefaultPackagePolicyForNetworkPrinterById(parentId, nsName, token, useHttps);
            relationshipService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNetworkPrinter"), parentId, new global::System.Guid[]{ childId });
        }

        /// <summary>
        /// Passes the ids and the requested data classes straight to GetResourcesById and casts the
        /// result to NetworkResource[]. Which data classes are filled on each result depends on
        /// fetchDataWith.
        /// </summary>
        public  NetworkResource[] GetNetworkResourceByIds(global::System.Guid[] ids, NetworkResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
                NetworkResource[] networkResource = (NetworkResource[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.NetworkResource"), nsName, token, useHttps);
                return networkResource;

        }

        /// <summary>
        /// Loads every resource of the NetworkResource type, with the data classes named in
        /// fetchDataWith; the size of the result is whatever the service holds.
        /// </summary>
        public  NetworkResource[] GetAllNetworkResources(NetworkResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
                NetworkResource[] networkResource = (NetworkResource[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.NetworkResource"), fetchDataWith, nsName, token, useHttps);
                return networkResource;

        }

        /// <summary>
        /// Saves in up to three service calls. It creates the resource if it has no id, removes any
        /// multi-row data class that was set to an empty array, and then makes one SaveResource
        /// call carrying the selected data classes. The GUID it returns is taken from the
        /// ResourceData built after creation.
        /// </summary>
        public  global::System.Guid SaveNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);

                bool isNewResource = false;
                // Guid.Empty marks an object never saved. Creating it on the server first gives it
                // a real id, and isNewResource then makes every non-null data class be sent
                // whether or not it is marked dirty.
                if(networkResource.Id.Equals(global::System.Guid.Empty))
                {
                    isNewResource = true;
                    NetworkResource newResource = (NetworkResource)ServiceHelper.CreateResource(networkResource.Name, networkResource.Description, global::System.Type.GetType("LorveTra.NetworkResource"), nsName, token, useHttps);
                    // Copies the server-assigned id, owner namespace GUID, create date and creator
                    // onto the caller's own object, so the argument itself is changed by the save.
                    networkResource.SetProtectedInfo("_id", newResource.Id);
                    networkResource.OwnerNSGUID = newResource.OwnerNSGUID;
                    networkResource.CreateDate = newResource.CreateDate;
                    networkResource.CreatedBy = newResource.CreatedBy;
                }

                // Built only after the creation fields are copied in, so the ResourceData reflects
                // the object's server identity and not the empty id.
                Alvovio.Workflow.Core.ResourceModelService7.ResourceData myResourceData = ServiceHelper.CreateResourceDataFromResource(networkResource);

                // __dataClass collects the data classes to send. __myRows is one scratch list
                // shared by all the multi-row classes and is cleared before each use, so rows from
                // one class never leak into the next.
                global::System.Collections.ArrayList __dataClass = new global::System.Collections.ArrayList();
                global::System.Collections.ArrayList __myRows = new global::System.Collections.ArrayList();
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData MyDataClass;
                // Single-row pattern used by most classes below: a class is sent only when its
                // property is non-null and the resource is new or that class name is dirty. A null
                // property is left out of the request and is not removed on the server.
                if(networkResource.AccountingInformation != null)
                {
                    // The string given to IsDirty must match the name used for DataClassName and
                    // GetGuidForEnum, or changes to this class would not be detected.
                    if(isNewResource || networkResource.IsDirty("AccountingInformation"))
                    {
                        AccountingInformation currData = networkResource.AccountingInformation;
                        MyDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        MyDataClass.DataClassName = "AccountingInformation";
                        MyDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                        // A single-row class always sends exactly one row, the object's MyDataRow.
                        MyDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{currData.MyDataRow};
                        __dataClass.Add(MyDataClass);
                    }
                }

                if(networkResource.Barcode != null)
                {
                    if(isNewResource || networkResource.IsDirty("Barcode"))
                    {
                        Barcode currData = networkResource.Barcode;
                        MyDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        MyDataClass.DataClassName = "Barcode";
                        MyDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                        MyDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{currData.MyDataRow};
                        __dataClass.Add(MyDataClass);
                    }
                }

                if(networkResource.Comment != null)
                {
                    if(isNewResource || networkResource.IsDirty("Comment"))
                    {
                        Comment currData = networkResource.Comment;
                        MyDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        MyDataClass.DataClassName = "Comment";
                        MyDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                        MyDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{currData.MyDataRow};
                        __dataClass.Add(MyDataClass);
                    }
                }

                // Multi-row pattern, shared by CostItems and OwnershipDetails: null entries are
                // skipped, and an empty array removes the whole data class on the server. The
                // class is still appended to __dataClass in every case, with DataRows left unset
                // when the array is empty.
                if(networkResource.CostCenterOwnership != null)
                {
                    if(isNewResource || networkResource.IsDirty("CostCenterOwnership"))
                    {
                        CostCenterOwnership[] currData = networkResource.CostCenterOwnership;
                        MyDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        MyDataClass.DataClassName = "CostCenterOwnership";
                        MyDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                        // Needed because __myRows still holds the rows of any multi-row class
                        // handled earlier in this save.
                        __myRows.Clear();
                        foreach(CostCenterOwnership rowData in currData)
                        {
                            if(rowData != null)
                            {
                                __myRows.Add(rowData.MyDataRow);
                            }
                        }
                        // Tests the length of the original array, not the number of rows
                        // collected. Example: [a, null, b] sends two rows; [null] has length 1, so
                        // nothing is removed and DataRows becomes an empty array.
                        if(currData.Length == 0)
                        {
                            // Runs on its own, before SaveResource. For a new resource,
                            // networkResource.Id is the id copied in just after creation.
                            s.RemoveDataClassFromResource(networkResource.Id, MyDataClass.DataClassGUID);
                        }
                        else
                        {
                            MyDataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])__myRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                        }
                        __dataClass.Add(MyDataClass);
                    }
                }

                // Same multi-row pattern as CostCenterOwnership: skip null rows, remove the class
                // when the array is empty, and append the class in any case.
                if(networkResource.CostItems != null)
                {
                    if(isNewResource || networkResource.IsDirty("CostItems"))
                    {
                        CostItems[] currData = networkResource.CostItems;
                        MyDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        MyDataClass.DataClassName = "CostItems";
                        MyDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                        __myRows.Clear();
                        foreach(CostItems rowData in currData)
                        {
                            if(rowData != null)
                            {
                                __myRows.Add(rowData.MyDataRow);
                            }
                        }
                        if(currData.Length == 0)
                        {
                            s.RemoveDataClassFromResource(networkResource.Id, MyDataClass.DataClassGUID);
                        }
                        else
                        {
                            MyDataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])__myRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                        }
                        __dataClass.Add(MyDataClass);
                    }
                }

                // Single-row pattern again: sent when non-null and either new or dirty under the
                // name "Identity".
                if(networkResource.Identity != null)
                {
                    if(isNewResource || networkResource.IsDirty("Identity"))
                    {
                        Identity currData = networkResource.Identity;
                        MyDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        MyDataClass.DataClassName = "Identity";
                        MyDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                        MyDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{currData.MyDataRow};
                        __dataClass.Add(MyDataClass);
                    }
                }

                if(networkResource.Manufacturer != null)
                {
                    if(isNewResource || networkResource.IsDirty("Manufacturer"))
                    {
                        Manufacturer currData = networkResource.Manufacturer;
                        MyDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        MyDataClass.DataClassName = "Manufacturer";
                        MyDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                        MyDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{currData.MyDataRow};
                        __dataClass.Add(MyDataClass);
                    }
                }

                // Single-row details class, sent under the same conditions as the others.
                if(networkResource.NetworkResourceDetails != null)
                {
                    if(isNewResource || networkResource.IsDirty("NetworkResourceDetails"))
                    {
                        NetworkResourceDetails currData = networkResource.NetworkResourceDetails;
                        MyDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        MyDataClass.DataClassName = "NetworkResourceDetails";
                        MyDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                        MyDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{currData.MyDataRow};
                        __dataClass.Add(MyDataClass);
                    }
                }

                // Multi-row pattern, reusing __myRows after the earlier clears.
                if(networkResource.OwnershipDetails != null)
                {
                    if(isNewResource || networkResource.IsDirty("OwnershipDetails"))
                    {
                        OwnershipDetails[] currData = networkResource.OwnershipDetails;
                        MyDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        MyDataClass.DataClassName = "OwnershipDetails";
                        MyDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                        __myRows.Clear();
                        foreach(OwnershipDetails rowData in currData)
                        {
                            if(rowData != null)
                            {
                                __myRows.Add(rowData.MyDataRow);
                            }
                        }
                        if(currData.Length == 0)
                        {
                            s.RemoveDataClassFromResource(networkResource.Id, MyDataClass.DataClassGUID);
                        }
                        else
                        {
                            MyDataClass.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])__myRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                        }
                        __dataClass.Add(MyDataClass);
                    }
                }

                // Single-row classes continue: PowerConsumption, RackUnits and SerialNumber each
                // follow the non-null plus new-or-dirty rule.
                if(networkResource.PowerConsumption != null)
                {
                    if(isNewResource || networkResource.IsDirty("PowerConsumption"))
                    {
                        PowerConsumption currData = networkResource.PowerConsumption;
                        MyDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        MyDataClass.DataClassName = "PowerConsumption";
                        MyDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                        MyDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{currData.MyDataRow};
                        __dataClass.Add(MyDataClass);
                    }
                }

                if(networkResource.RackUnits != null)
                {
                    if(isNewResource || networkResource.IsDirty("RackUnits"))
                    {
                        RackUnits currData = networkResource.RackUnits;
                        MyDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        MyDataClass.DataClassName = "RackUnits";
                        MyDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                        MyDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{currData.MyDataRow};
                        __dataClass.Add(MyDataClass);
                    }
                }

                if(networkResource.SerialNumber != null)
                {
                    if(isNewResource || networkResource.IsDirty("SerialNumber"))
                    {
                        SerialNumber currData = networkResource.SerialNumber;
                        MyDataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
                        MyDataClass.DataClassName = "SerialNumber";
                        MyDataClass.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                        MyDataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{currData.MyDataRow};
                        __dataClass.Add(MyDataClass);
                    }
                }

                // ToArray(typeof(...)) gives a typed DataClassData[] rather than object[], which
                // the ClassData assignment needs. When no class qualifies, this is an empty array.
                myResourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])__dataClass.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

                // A failure is rethrown as a general Exception whose message names the resource
                // type and id, with the service's exception kept as InnerException.
                try
                {
                    s.SaveResource(myResourceData);
                }
                catch(global::System.Exception ex)
                {
                    throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "NetworkResource", networkResource.Id.ToString()), ex);
                }

                // Dirty flags are cleared only after SaveResource succeeds. A failed save leaves
                // them set, so the same classes are still marked for the next attempt.
                networkResource.ClearDirtyAttributes();

                // The GUID comes from the ResourceData, not from networkResource.Id.
                return myResourceData.ResourceGUID;
        }

        public  void DeleteNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Forwards only the id; a null resource throws before the service is reached.
            this.DeleteNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Makes a single DeleteResource call with the given id; no association is broken here
        /// first.
        /// </summary>
        public  void DeleteNetworkResourceById(global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
            s.DeleteResource(networkResourceId);
        }

        public  User GetUserOwnersForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetUserOwnersForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Single-valued owner lookup: returns the first user linked under
        /// UserOwnersForNetworkResource, or null when none are linked.
        /// </summary>
        public  User GetUserOwnersForNetworkResourceById(global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
                User[] userOwners = (User[])ServiceHelper.GetAssociatedResourcesForParent(networkResourceId, "UserOwnersForNetworkResource", global::System.Type.GetType("LorveTra.NetworkResource"), global::System.Type.GetType("LorveTra.User"), nsName, token, useHttps);
                if(userOwners.Length > 0)
                {
                    return userOwners[0];
                }
                return null;

        }

        public  void ClearUserOwnersForNetworkResource(NetworkResource networkResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearUserOwnersForNetworkResourceById(networkResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the user the getter returns. When no owner is linked, no call is made; with
        /// several owners, the ones after element 0 stay linked.
        /// </summary>
        public  void ClearUserOwnersForNetworkResourceById(global::System.Guid networkResourceId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService relationshipService = ServiceHelper.GetService(nsName, token, useHttps);
            User userOwners = GetUserOwnersForNetworkResourceById(networkResourceId, nsName, token, useHttps);
            if(userOwners != null)
            {
                relationshipService.BreakAssociation(EnumHelper.GetGuidForEnum("UserOwnersForNetworkResource"), networkResourceId, new global::System.Guid[]{userOwners.Id});
            }
        }

        /// <summary>
        /// Reads only the Id of the resource and of the user, then forwards both to the ById form,
        /// which decides what happens to any existing owner link.
        /// </summary>
        public  void SetUserOwnersForNetworkResource(NetworkResource networkResource, User userOwners, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetUserOwnersForNetworkResourceById(networkResource.Id, userOwners.Id, nsName, token, useHttps);
        }

    }

}
