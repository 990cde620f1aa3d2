/*
 * Reads and rewrites the links between one network attached storage resource and its related
 * inventory rules and service desk incidents, and fetches network backup device resources. Each
 * relationship is named by a string. The read path passes that string to
 * ServiceHelper.GetAssociatedResourcesForParent along with the parent and child types. The write
 * path turns the same string into a GUID through EnumHelper.GetGuidForEnum for BreakAssociation or
 * FormAssociation. Each relationship operation has an overload that takes objects and forwards
 * their Id values to a ById overload, which does the work. Clear reads the current links and
 * breaks them, and Set always runs Clear before forming its link, so Set replaces rather than
 * adds; no state is kept between calls.
 */
namespace LorveTra
{
    using global::System;
    using LorveTra;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;
    
    
    public partial class ResourceService
    {
        
        /// <summary>
        /// Only networkAttachedStorage.Id is read, so a null argument throws NullReferenceException
        /// before any service call is made.
        /// </summary>
        public LorveTra.InventoryRule GetIsInstalledForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
        }

        public LorveTra.InventoryRule GetIsInstalledForNetworkAttachedStorageById(global::System.Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The parent and child types are resolved with Type.GetType from namespace-qualified
            // names that carry no assembly name. Such names resolve only to types in the calling
            // assembly or the core library; otherwise they give null. The explicit array cast
            // throws InvalidCastException if the helper returns anything other than an
            // InventoryRule array.
            LorveTra.InventoryRule[] results = ((LorveTra.InventoryRule[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "IsInstalledForNetworkAttachedStorage", global::System.Type.GetType("LorveTra.NetworkAttachedStorage"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            // The relationship is treated as single-valued. Results [R1, R2] return only R1, and
            // an empty array returns null, which Clear reads as nothing to break.
            if ((results.Length > 0))
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsInstalledForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the one rule that Get reports for this storage, and does nothing if Get reports
        /// none.
        /// </summary>
        public void ClearIsInstalledForNetworkAttachedStorageById(global::System.Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // The current link is found through the Get path, so the same relationship name and
            // first-result rule decide what gets broken.
            LorveTra.InventoryRule potentialLink = this.GetIsInstalledForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
            if ((potentialLink != null))
            {
                // Only the single id returned by Get is broken. If the helper listed two rules
                // under this name, the second stays linked after this call. The string given to
                // GetGuidForEnum must match the one Get passes to the helper, or the link that was
                // found would be broken under a different relationship GUID.
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsInstalledForNetworkAttachedStorage"), networkAttachedStorageId, new global::System.Guid[] {
                            potentialLink.Id});
            }
        }

        /// <summary>
        /// Both arguments must be non-null, since only their Id values are passed on.
        /// </summary>
        public void SetIsInstalledForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, LorveTra.InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForNetworkAttachedStorageById(networkAttachedStorage.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// parentId is the storage id and childId is the rule id. The order matters because
        /// FormAssociation receives the parent first and the children as an array.
        /// </summary>
        public void SetIsInstalledForNetworkAttachedStorageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps one IsInstalled rule linked through this method. With R1
            // linked, Set(R2) breaks R1 and then forms R2. Without this step both would stay
            // linked, and Get would return whichever the helper lists first.
            this.ClearIsInstalledForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
            // The break has already been sent by the time this runs. If FormAssociation throws,
            // the storage is left with no IsInstalled rule, and this method does not restore the
            // earlier link.
            service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsInstalledForNetworkAttachedStorage"), parentId, new global::System.Guid[] {
                        childId});
        }

        public LorveTra.InventoryRule GetIsApplicableForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
        }

        public LorveTra.InventoryRule GetIsApplicableForNetworkAttachedStorageById(global::System.Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This is the same lookup as for IsInstalled, again with InventoryRule as the child
            // type. Only the relationship name string keeps the two relationships apart, so a rule
            // can sit in both without conflict.
            LorveTra.InventoryRule[] results = ((LorveTra.InventoryRule[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "IsApplicableForNetworkAttachedStorage", global::System.Type.GetType("LorveTra.NetworkAttachedStorage"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            // A storage with no applicable rule gives a zero-length array and a null return. One
            // or more linked rules give the first one.
            if ((results.Length > 0))
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsApplicableForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
        }

        public void ClearIsApplicableForNetworkAttachedStorageById(global::System.Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // When Get returns null, no BreakAssociation call is made, so clearing a storage that
            // has no link costs only the lookup.
            LorveTra.InventoryRule potentialLink = this.GetIsApplicableForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
            if ((potentialLink != null))
            {
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsApplicableForNetworkAttachedStorage"), networkAttachedStorageId, new global::System.Guid[] {
                            potentialLink.Id});
            }
        }

        public void SetIsApplicableForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, LorveTra.InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForNetworkAttachedStorageById(networkAttachedStorage.Id, isApplicable.Id, nsName, token, useHttps);
        }

        public void SetIsApplicableForNetworkAttachedStorageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Setting replaces the link: with A linked, Set(B) breaks A and forms B. Set(A) while
            // A is already linked breaks A and then forms it again.
            this.ClearIsApplicableForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
            service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsApplicableForNetworkAttachedStorage"), parentId, new global::System.Guid[] {
                        childId});
        }

        public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
        }

        public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForNetworkAttachedStorageById(global::System.Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The helper's array is returned unfiltered, so every linked incident comes back, not
            // just the first. An empty array passes through unchanged.
            return ((LorveTra.ServiceDeskIncident[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "ServiceDeskIncidentsForNetworkAttachedStorage", global::System.Type.GetType("LorveTra.NetworkAttachedStorage"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps)));
        }

        public void ClearServiceDeskIncidentsForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForNetworkAttachedStorageById(global::System.Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Unlike the single-valued Clear methods, this one collects every linked incident, so
            // one Clear unlinks them all.
            LorveTra.ServiceDeskIncident[] potentialLinks = this.GetServiceDeskIncidentsForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
            // Both the null and the empty case skip the service call, since there is nothing to
            // unlink.
            if (((potentialLinks != null) 
                        && (potentialLinks.Length > 0)))
            {
                // A single BreakAssociation call carries the ids of all fetched incidents,
                // converted from the resources by BuildGuidsFromResources.
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNetworkAttachedStorage"), networkAttachedStorageId, LorveTra.ServiceHelper.BuildGuidsFromResources(potentialLinks));
            }
        }

        /// <summary>
        /// Only the listed incidents are unlinked, and any others linked to the storage stay in
        /// place. This is the way to drop a subset without touching the rest.
        /// </summary>
        public void RemoveServiceDeskIncidentsForNetworkAttachedStorage(LorveTra.ServiceDeskIncident[] serviceDeskIncidents, LorveTra.NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForNetworkAttachedStorageById(LorveTra.ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), networkAttachedStorage.Id, nsName, token, useHttps);
        }

        public void RemoveServiceDeskIncidentsForNetworkAttachedStorageById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The service is obtained even when the id array is null or empty, although no call is
            // made on it in that case.
            ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0)))
            {
                // The given ids are sent as they are, with no check here that each is currently
                // linked to this storage.
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNetworkAttachedStorage"), networkAttachedStorageId, serviceDeskIncidentsIds);
            }
        }

        /// <summary>
        /// Despite its plural name, serviceDeskIncidents is a single incident. Only its Id is used.
        /// </summary>
        public void SetServiceDeskIncidentsForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, LorveTra.ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForNetworkAttachedStorageById(networkAttachedStorage.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        public void SetServiceDeskIncidentsForNetworkAttachedStorageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // The relationship holds many incidents, yet Set clears all of them before linking
            // one. With incidents A and B linked, Set(C) leaves only C linked. To drop a subset,
            // use Remove.
            this.ClearServiceDeskIncidentsForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
            service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNetworkAttachedStorage"), parentId, new global::System.Guid[] {
                        childId});
        }

        public LorveTra.InventoryRule GetIsUpgradableForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
        }

        public LorveTra.InventoryRule GetIsUpgradableForNetworkAttachedStorageById(global::System.Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This is the third single-valued rule relationship. It differs from IsInstalled and
            // IsApplicable only in the name string, which must match the one used in Clear and Set
            // below.
            LorveTra.InventoryRule[] results = ((LorveTra.InventoryRule[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "IsUpgradableForNetworkAttachedStorage", global::System.Type.GetType("LorveTra.NetworkAttachedStorage"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            // With no upgradable rule linked, the empty result returns null. Otherwise the first
            // listed rule is returned and any later ones are ignored.
            if ((results.Length > 0))
            {
                return results[0];
            }
            else
            {
                return null;
            }
        }

        public void ClearIsUpgradableForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
        }

        public void ClearIsUpgradableForNetworkAttachedStorageById(global::System.Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // The same Get is reused so that Clear breaks exactly the rule a caller would see as
            // the current upgradable rule.
            LorveTra.InventoryRule potentialLink = this.GetIsUpgradableForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
            if ((potentialLink != null))
            {
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsUpgradableForNetworkAttachedStorage"), networkAttachedStorageId, new global::System.Guid[] {
                            potentialLink.Id});
            }
        }

        public void SetIsUpgradableForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, LorveTra.InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForNetworkAttachedStorageById(networkAttachedStorage.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        public void SetIsUpgradableForNetworkAttachedStorageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Setting makes the new rule the only upgradable link this path leaves: with U1
            // linked, Set(U2) breaks U1 and then links U2.
            this.ClearIsUpgradableForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
            service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("IsUpgradableForNetworkAttachedStorage"), parentId, new global::System.Guid[] {
                        childId});
        }

        public LorveTra.InventoryRule[] GetDefaultPackagePolicyForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
        }

        public LorveTra.InventoryRule[] GetDefaultPackagePolicyForNetworkAttachedStorageById(global::System.Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlike the three single-valued rule relationships, this read returns the whole
            // InventoryRule array, so a storage can show several default package policies.
            return ((LorveTra.InventoryRule[])(LorveTra.ServiceHelper.GetAssociatedResourcesForParent(networkAttachedStorageId, "DefaultPackagePolicyForNetworkAttachedStorage", global::System.Type.GetType("LorveTra.NetworkAttachedStorage"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
        }

        public void ClearDefaultPackagePolicyForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForNetworkAttachedStorageById(networkAttachedStorage.Id, nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForNetworkAttachedStorageById(global::System.Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Every linked policy is fetched so they can all be broken together in the single call
            // below.
            LorveTra.InventoryRule[] potentialLinks = this.GetDefaultPackagePolicyForNetworkAttachedStorageById(networkAttachedStorageId, nsName, token, useHttps);
            if (((potentialLinks != null) 
                        && (potentialLinks.Length > 0)))
            {
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNetworkAttachedStorage"), networkAttachedStorageId, LorveTra.ServiceHelper.BuildGuidsFromResources(potentialLinks));
            }
        }

        public void RemoveDefaultPackagePolicyForNetworkAttachedStorage(LorveTra.InventoryRule[] defaultPackagePolicy, LorveTra.NetworkAttachedStorage networkAttachedStorage, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The policies are turned into ids before delegating, so only the Id of each element
            // matters to the removal.
            this.RemoveDefaultPackagePolicyForNetworkAttachedStorageById(LorveTra.ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), networkAttachedStorage.Id, nsName, token, useHttps);
        }

        public void RemoveDefaultPackagePolicyForNetworkAttachedStorageById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid networkAttachedStorageId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            if (((defaultPackagePolicyIds != null) 
                        && (defaultPackagePolicyIds.Length > 0)))
            {
                // Only the given policy ids are unlinked, and the other default package policies
                // on the storage remain.
                service.BreakAssociation(LorveTra.EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNetworkAttachedStorage"), networkAttachedStorageId, defaultPackagePolicyIds);
            }
        }

        public void SetDefaultPackagePolicyForNetworkAttachedStorage(LorveTra.NetworkAttachedStorage networkAttachedStorage, LorveTra.InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForNetworkAttachedStorageById(networkAttachedStorage.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        public void SetDefaultPackagePolicyForNetworkAttachedStorageById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // A Set with one rule drops every earlier default package policy. With P1 and P2
            // linked, Set(P3) leaves only P3. If FormAssociation then throws, the storage has no
            // default package policy left.
            this.ClearDefaultPackagePolicyForNetworkAttachedStorageById(parentId, nsName, token, useHttps);
            service.FormAssociation(LorveTra.EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNetworkAttachedStorage"), parentId, new global::System.Guid[] {
                        childId});
        }

        public LorveTra.NetworkBackupDevice[] GetNetworkBackupDeviceByIds(global::System.Guid[] ids, LorveTra.NetworkBackupDeviceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The ids and fetchDataWith go to the helper unchanged. The resolved
            // NetworkBackupDevice type tells the helper which resource type to load, and the
            // result is cast to a NetworkBackupDevice array.
            return ((LorveTra.NetworkBackupDevice[])(LorveTra.ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.NetworkBackupDevice"), nsName, token, useHttps)));
        }

        public LorveTra.NetworkBackupDevice[] GetAllNetworkBackupDevices(LorveTra.NetworkBackupDeviceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // No id filter is given, so every resource of the resolved NetworkBackupDevice type in
            // the namespace is requested. fetchDataWith is passed on to the helper as it is.
            return ((LorveTra.NetworkBackupDevice[])(LorveTra.ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.NetworkBackupDevice"), fetchDataWith, nsName, token, useHttps)));
        }
    }
}
