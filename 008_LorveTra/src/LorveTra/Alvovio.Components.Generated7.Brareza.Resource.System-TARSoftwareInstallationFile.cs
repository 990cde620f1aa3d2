/*
 * Manages links between a System resource and its related resources (assets, service desk changes,
 * problems and incidents, and inventory rules), and loads, saves and deletes
 * TARSoftwareInstallationFile resources, all through a ResourceModelService that each method
 * fetches with ServiceHelper.GetService. Each link kind is named by a string, and
 * EnumHelper.GetGuidForEnum turns that string into the association GUID sent to the service.
 * Methods that take resource objects read only their Id and pass it to the ById variant, which
 * does the work. Get methods read links, Clear reads them and then breaks them, Remove breaks only
 * the ids given, and Set clears and then forms one new link. No fields are shared: nsName, token
 * and useHttps go along unchanged on every call.
 */
using System;
using System.ComponentModel;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
        public partial class ResourceService
        {
            /// <summary>
            /// Breaks the AssetsForSystem link between systemId and every listed asset id in a
            /// single BreakAssociation call. The service is fetched even when the array is null or
            /// empty, but in that case no call is made and nothing changes.
            /// </summary>
            public void RemoveAssetsForSystemById(Guid[] assetsIds, Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                if (assetsIds != null && assetsIds.Length > 0)
                {
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("AssetsForSystem"), systemId, assetsIds);
                        }
            }
            
            /// <summary>
            /// Reads only the Id of each object and hands off to the Id-based setter, so a null
            /// system or asset throws NullReferenceException before any service is contacted.
            /// </summary>
            public void SetAssetsForSystem(System system, Asset assets, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.SetAssetsForSystemById(system.Id, assets.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Works as a replace: the system's existing asset links are cleared first, and then
            /// only childId is linked, as a one-element array. The two steps are separate calls, so
            /// if FormAssociation throws, the earlier links are already broken and are not
            /// restored.
            /// </summary>
            public void SetAssetsForSystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                this.ClearAssetsForSystemById(parentId, nsName, token, useHttps);
                service.FormAssociation(EnumHelper.GetGuidForEnum("AssetsForSystem"), parentId, new Guid[] {childId});
            }
            
            /// <summary>
            /// Passes only system.Id on to the Id-based getter.
            /// </summary>
            public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return this.GetServiceDeskChangesAffectingResourceForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Asks ServiceHelper for the resources linked to systemId under this association name,
            /// with System as the parent type and ServiceDeskChange as the child type. The result
            /// is cast to ServiceDeskChange[], so the helper must return an array of that element
            /// type or the cast throws InvalidCastException.
            /// </summary>
            public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(systemId, "ServiceDeskChangesAffectingResourceForSystem", typeof(System), typeof(ServiceDeskChange), nsName, token, useHttps)));
            }
            
            /// <summary>
            /// Passes only system.Id on to the Id-based clear.
            /// </summary>
            public void ClearServiceDeskChangesAffectingResourceForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.ClearServiceDeskChangesAffectingResourceForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Takes two round trips. It first reads the changes linked now, then breaks all of
            /// them at once, using the GUIDs that BuildGuidsFromResources collects from the fetched
            /// resources. A null or empty read leaves everything as it is.
            /// </summary>
            public void ClearServiceDeskChangesAffectingResourceForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                ServiceDeskChange[] ServiceDeskChangesAffectingResource = this.GetServiceDeskChangesAffectingResourceForSystemById(systemId, nsName, token, useHttps);
                if (ServiceDeskChangesAffectingResource != null && ServiceDeskChangesAffectingResource.Length > 0)
                {
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSystem"), systemId, ServiceHelper.BuildGuidsFromResources(ServiceDeskChangesAffectingResource));
                        }
            }
            
            /// <summary>
            /// Turns the given change objects into GUIDs with BuildGuidsFromResources and then
            /// removes just those links for the system.
            /// </summary>
            public void RemoveServiceDeskChangesAffectingResourceForSystem(ServiceDeskChange[] serviceDeskChangesAffectingResource, System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.RemoveServiceDeskChangesAffectingResourceForSystemById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Unlike the clear, this breaks only the listed links and leaves any other changes
            /// linked to the system. A null or empty id array makes no service call.
            /// </summary>
            public void RemoveServiceDeskChangesAffectingResourceForSystemById(Guid[] serviceDeskChangesAffectingResourceIds, Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
                {
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSystem"), systemId, serviceDeskChangesAffectingResourceIds);
                        }
            }
            
            /// <summary>
            /// Reads only the Ids of the system and the change, then calls the Id-based setter.
            /// </summary>
            public void SetServiceDeskChangesAffectingResourceForSystem(System system, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.SetServiceDeskChangesAffectingResourceForSystemById(system.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Gives a many-valued link a single value. For example, if the system is linked to
            /// changes A and B and Set is called with C, the clear breaks A and B and then C is
            /// linked, so only C remains.
            /// </summary>
            public void SetServiceDeskChangesAffectingResourceForSystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                this.ClearServiceDeskChangesAffectingResourceForSystemById(parentId, nsName, token, useHttps);
                service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSystem"), parentId, new Guid[] {childId});
            }
            
            /// <summary>
            /// Passes only system.Id on to the Id-based getter.
            /// </summary>
            public ServiceDeskProblem[] GetServiceDeskProblemsForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return this.GetServiceDeskProblemsForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Same lookup as for changes, but with the ServiceDeskProblemsForSystem association
            /// and ServiceDeskProblem as the child type; the result is cast to
            /// ServiceDeskProblem[].
            /// </summary>
            public ServiceDeskProblem[] GetServiceDeskProblemsForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(systemId, "ServiceDeskProblemsForSystem", typeof(System), typeof(ServiceDeskProblem), nsName, token, useHttps)));
            }
            
            public void ClearServiceDeskProblemsForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.ClearServiceDeskProblemsForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Reads the linked problems first, then breaks all of them in one call. Nothing
            /// happens when the read returns null or an empty array.
            /// </summary>
            public void ClearServiceDeskProblemsForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                ServiceDeskProblem[] ServiceDeskProblems = this.GetServiceDeskProblemsForSystemById(systemId, nsName, token, useHttps);
                if (ServiceDeskProblems != null && ServiceDeskProblems.Length > 0)
                {
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSystem"), systemId, ServiceHelper.BuildGuidsFromResources(ServiceDeskProblems));
                        }
            }
            
            /// <summary>
            /// Collects GUIDs from the given problems and removes only those links, leaving other
            /// problems linked.
            /// </summary>
            public void RemoveServiceDeskProblemsForSystem(ServiceDeskProblem[] serviceDeskProblems, System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.RemoveServiceDeskProblemsForSystemById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Breaks only the given problem links. A null or empty array skips the service call.
            /// </summary>
            public void RemoveServiceDeskProblemsForSystemById(Guid[] serviceDeskProblemsIds, Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
                {
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSystem"), systemId, serviceDeskProblemsIds);
                        }
            }
            
            public void SetServiceDeskProblemsForSystem(System system, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.SetServiceDeskProblemsForSystemById(system.Id, serviceDeskProblems.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Clears every problem link on parentId before linking childId, so afterwards this
            /// association holds only childId.
            /// </summary>
            public void SetServiceDeskProblemsForSystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                this.ClearServiceDeskProblemsForSystemById(parentId, nsName, token, useHttps);
                service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSystem"), parentId, new Guid[] {childId});
            }
            
            /// <summary>
            /// Passes only system.Id on to the Id-based getter.
            /// </summary>
            public InventoryRule GetIsInstalledForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return this.GetIsInstalledForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Treats IsInstalledForSystem as single-valued: it fetches the linked rules, returns
            /// the first one, and returns null when none are linked. If the helper returns [R1,
            /// R2], the caller gets R1 and R2 is never seen.
            /// </summary>
            public InventoryRule GetIsInstalledForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                InventoryRule[] InventoryRules = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(systemId, "IsInstalledForSystem", typeof(System), typeof(InventoryRule), nsName, token, useHttps)));
                if (InventoryRules.Length > 0)
                {
                    return InventoryRules[0];
                }
                return null;
            }
            
            public void ClearIsInstalledForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.ClearIsInstalledForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Unlinks only the rule the getter returns. With rules R1 and R2 linked, only R1 is
            /// broken and R2 stays. When no rule is linked, the getter returns null and no call is
            /// made.
            /// </summary>
            public void ClearIsInstalledForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                InventoryRule InventoryRule = this.GetIsInstalledForSystemById(systemId, nsName, token, useHttps);
                if (InventoryRule != null)
                {
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSystem"), systemId, new Guid[] {InventoryRule.Id});
                }
            }
            
            /// <summary>
            /// Reads only the Ids of the system and the rule, then calls the Id-based setter.
            /// </summary>
            public void SetIsInstalledForSystem(System system, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.SetIsInstalledForSystemById(system.Id, isInstalled.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Removes the current installed rule, as found by the getter, and then links childId.
            /// Because the clear unlinks only the first rule, any extra rules linked earlier remain
            /// after this call.
            /// </summary>
            public void SetIsInstalledForSystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                this.ClearIsInstalledForSystemById(parentId, nsName, token, useHttps);
                service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSystem"), parentId, new Guid[] {childId});
            }
            
            /// <summary>
            /// Passes only system.Id on to the Id-based getter.
            /// </summary>
            public InventoryRule GetIsApplicableForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return this.GetIsApplicableForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Returns the first rule under IsApplicableForSystem, or null when the fetched array
            /// is empty.
            /// </summary>
            public InventoryRule GetIsApplicableForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                InventoryRule[] InventoryRules = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(systemId, "IsApplicableForSystem", typeof(System), typeof(InventoryRule), nsName, token, useHttps)));
                if (InventoryRules.Length > 0)
                {
                    return InventoryRules[0];
                }
                return null;
            }
            
            public void ClearIsApplicableForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.ClearIsApplicableForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Breaks the link to the single rule the getter returns, wrapped in a one-element GUID
            /// array. A null result means nothing is unlinked.
            /// </summary>
            public void ClearIsApplicableForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                InventoryRule InventoryRule = this.GetIsApplicableForSystemById(systemId, nsName, token, useHttps);
                if (InventoryRule != null)
                {
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSystem"), systemId, new Guid[] {InventoryRule.Id});
                }
            }
            
            public void SetIsApplicableForSystem(System system, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.SetIsApplicableForSystemById(system.Id, isApplicable.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Clears the applicable rule and then links childId, in that order, so a failure in
            /// FormAssociation leaves the system with no applicable rule from this call.
            /// </summary>
            public void SetIsApplicableForSystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                this.ClearIsApplicableForSystemById(parentId, nsName, token, useHttps);
                service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSystem"), parentId, new Guid[] {childId});
            }
            
            /// <summary>
            /// Passes only system.Id on to the Id-based getter.
            /// </summary>
            public ServiceDeskIncident[] GetServiceDeskIncidentsForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return this.GetServiceDeskIncidentsForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Fetches incidents linked under ServiceDeskIncidentsForSystem and casts the result to
            /// ServiceDeskIncident[].
            /// </summary>
            public ServiceDeskIncident[] GetServiceDeskIncidentsForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(systemId, "ServiceDeskIncidentsForSystem", typeof(System), typeof(ServiceDeskIncident), nsName, token, useHttps)));
            }
            
            public void ClearServiceDeskIncidentsForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.ClearServiceDeskIncidentsForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Reads the linked incidents, then breaks them all in one call. A null or empty read
            /// means no service call.
            /// </summary>
            public void ClearServiceDeskIncidentsForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                ServiceDeskIncident[] ServiceDeskIncidents = this.GetServiceDeskIncidentsForSystemById(systemId, nsName, token, useHttps);
                if (ServiceDeskIncidents != null && ServiceDeskIncidents.Length > 0)
                {
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSystem"), systemId, ServiceHelper.BuildGuidsFromResources(ServiceDeskIncidents));
                        }
            }
            
            /// <summary>
            /// Converts the given incidents to GUIDs and removes only those links.
            /// </summary>
            public void RemoveServiceDeskIncidentsForSystem(ServiceDeskIncident[] serviceDeskIncidents, System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.RemoveServiceDeskIncidentsForSystemById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// A null or empty id array leaves the incident links untouched.
            /// </summary>
            public void RemoveServiceDeskIncidentsForSystemById(Guid[] serviceDeskIncidentsIds, Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
                {
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSystem"), systemId, serviceDeskIncidentsIds);
                        }
            }
            
            public void SetServiceDeskIncidentsForSystem(System system, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.SetServiceDeskIncidentsForSystemById(system.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Replaces all incident links on parentId with a single link to childId.
            /// </summary>
            public void SetServiceDeskIncidentsForSystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                this.ClearServiceDeskIncidentsForSystemById(parentId, nsName, token, useHttps);
                service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSystem"), parentId, new Guid[] {childId});
            }
            
            /// <summary>
            /// Passes only system.Id on to the Id-based getter.
            /// </summary>
            public InventoryRule GetIsUpgradableForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return this.GetIsUpgradableForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Returns the first rule under IsUpgradableForSystem, or null when none is linked.
            /// </summary>
            public InventoryRule GetIsUpgradableForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                InventoryRule[] InventoryRules = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(systemId, "IsUpgradableForSystem", typeof(System), typeof(InventoryRule), nsName, token, useHttps)));
                if (InventoryRules.Length > 0)
                {
                    return InventoryRules[0];
                }
                return null;
            }
            
            public void ClearIsUpgradableForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.ClearIsUpgradableForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Unlinks the one rule the getter returns, if there is one.
            /// </summary>
            public void ClearIsUpgradableForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                InventoryRule InventoryRule = this.GetIsUpgradableForSystemById(systemId, nsName, token, useHttps);
                if (InventoryRule != null)
                {
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSystem"), systemId, new Guid[] {InventoryRule.Id});
                }
            }
            
            public void SetIsUpgradableForSystem(System system, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.SetIsUpgradableForSystemById(system.Id, isUpgradable.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Clears the upgradable rule and then links childId as the new one.
            /// </summary>
            public void SetIsUpgradableForSystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                this.ClearIsUpgradableForSystemById(parentId, nsName, token, useHttps);
                service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSystem"), parentId, new Guid[] {childId});
            }
            
            /// <summary>
            /// Passes only system.Id on to the Id-based getter.
            /// </summary>
            public InventoryRule[] GetDefaultPackagePolicyForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return this.GetDefaultPackagePolicyForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Unlike the other InventoryRule links, this one is read as an array, and every linked
            /// rule is returned.
            /// </summary>
            public InventoryRule[] GetDefaultPackagePolicyForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(systemId, "DefaultPackagePolicyForSystem", typeof(System), typeof(InventoryRule), nsName, token, useHttps)));
            }
            
            public void ClearDefaultPackagePolicyForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.ClearDefaultPackagePolicyForSystemById(system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Breaks every linked default package policy rule in one call, not just the first. A
            /// null or empty read makes no call.
            /// </summary>
            public void ClearDefaultPackagePolicyForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                InventoryRule[] InventoryRules = this.GetDefaultPackagePolicyForSystemById(systemId, nsName, token, useHttps);
                if (InventoryRules != null && InventoryRules.Length > 0)
                {
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSystem"), systemId, ServiceHelper.BuildGuidsFromResources(InventoryRules));
                        }
            }
            
            /// <summary>
            /// Turns the given rules into GUIDs and removes only those policy links.
            /// </summary>
            public void RemoveDefaultPackagePolicyForSystem(InventoryRule[] defaultPackagePolicy, System system, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.RemoveDefaultPackagePolicyForSystemById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), system.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Breaks only the listed policy links. A null or empty array skips the call.
            /// </summary>
            public void RemoveDefaultPackagePolicyForSystemById(Guid[] defaultPackagePolicyIds, Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
                {
                    service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSystem"), systemId, defaultPackagePolicyIds);
                        }
            }
            
            public void SetDefaultPackagePolicyForSystem(System system, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.SetDefaultPackagePolicyForSystemById(system.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Even though the getter returns many rules, Set clears them all and leaves a single
            /// rule, childId.
            /// </summary>
            public void SetDefaultPackagePolicyForSystemById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                this.ClearDefaultPackagePolicyForSystemById(parentId, nsName, token, useHttps);
                service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSystem"), parentId, new Guid[] {childId});
            }
            
            /// <summary>
            /// Passes the ids, the fetchDataWith array and the resource type to
            /// ServiceHelper.GetResourcesById, then casts the result to
            /// TARSoftwareInstallationFile[].
            /// </summary>
            public TARSoftwareInstallationFile[] GetTARSoftwareInstallationFileByIds(Guid[] ids, TARSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return ((TARSoftwareInstallationFile[])(ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(TARSoftwareInstallationFile), nsName, token, useHttps)));
            }
            
            /// <summary>
            /// Loads every resource of this type through GetAllResourcesOfType, using the same
            /// fetchDataWith array, and casts the result to the typed array.
            /// </summary>
            public TARSoftwareInstallationFile[] GetAllTARSoftwareInstallationFiles(TARSoftwareInstallationFileDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return ((TARSoftwareInstallationFile[])(ServiceHelper.GetAllResourcesOfType(typeof(TARSoftwareInstallationFile), fetchDataWith, nsName, token, useHttps)));
            }
            
            /// <summary>
            /// Saves in up to two stages. An object with no Id is first created on the server, then
            /// its full data is sent with SaveResource. It returns the GUID carried by the sent
            /// data, and on success the object's dirty markers are cleared.
            /// </summary>
            public Guid SaveTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                bool isNew = false;
                // Guid.Empty marks an object that has never been saved. Any other Id is taken as
                // an existing resource and goes straight to SaveResource.
                if (tARSoftwareInstallationFile.Id.Equals(Guid.Empty))
                {
                    isNew = true;
                    // Creates the server resource from the name and description alone. The
                    // returned object supplies the new Id and the server-side owner, creation date
                    // and creator.
                    TARSoftwareInstallationFile newObject = ((TARSoftwareInstallationFile)(ServiceHelper.CreateResource(tARSoftwareInstallationFile.Name, tARSoftwareInstallationFile.Description, typeof(TARSoftwareInstallationFile), nsName, token, useHttps)));
                    // Id is written through SetProtectedInfo into the "_id" slot rather than set
                    // directly. This happens before the ResourceData is built, so the data carries
                    // the new GUID.
                    tARSoftwareInstallationFile.SetProtectedInfo("_id", newObject.Id);
                    tARSoftwareInstallationFile.OwnerNSGUID = newObject.OwnerNSGUID;
                    tARSoftwareInstallationFile.CreateDate = newObject.CreateDate;
                    tARSoftwareInstallationFile.CreatedBy = newObject.CreatedBy;
                }
                // Builds the payload from the object as it is after any creation step, including
                // the copied Id and creation fields.
                ResourceData data = ServiceHelper.CreateResourceDataFromResource(tARSoftwareInstallationFile);
                // No entries are added to this list, so ClassData is set to an empty DataClassData
                // array.
                global::System.Collections.ArrayList aEntireXmlReflects = new global::System.Collections.ArrayList();
                global::System.Collections.ArrayList attsToClear = new global::System.Collections.ArrayList();
                data.ClassData = ((Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(aEntireXmlReflects.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData))));
                // Any failure from SaveResource is rethrown as a plain Exception that keeps the
                // original as its inner exception.
                try
                {
                service.SaveResource(data);
                }
                catch (Exception ex)
                {
                    // The message names the resource type and the Id, for example "Error saving
                    // resource: TARSoftwareInstallationFile - " followed by the GUID. For a new
                    // object this is the Id assigned just before.
                    throw new Exception(String.Format("Error saving resource: {0} - {1}", "TARSoftwareInstallationFile", tARSoftwareInstallationFile.Id), ex);
                }
                // Runs only after SaveResource returns, because a throw skips this line. A failed
                // save therefore leaves the object's attributes still marked as dirty.
                tARSoftwareInstallationFile.ClearDirtyAttributes();
                // For a new object this is the Id returned by CreateResource; for an existing one
                // it is the Id the data was built with.
                return data.ResourceGUID;
            }
            
            /// <summary>
            /// Reads only the Id and hands off to the Id-based delete.
            /// </summary>
            public void DeleteTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.DeleteTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Deletes the resource by Id in one DeleteResource call. No associations are cleared
            /// here first.
            /// </summary>
            public void DeleteTARSoftwareInstallationFileById(Guid tARSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                service.DeleteResource(tARSoftwareInstallationFileId);
            }
            
            /// <summary>
            /// Passes only the file's Id on to the Id-based getter.
            /// </summary>
            public SoftwareInstallationType GetSoftwareInstallationTypeForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
            {
                return this.GetSoftwareInstallationTypeForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
            }
            
            /// <summary>
            /// Treats the installation type as single-valued, with the file as the parent and
            /// SoftwareInstallationType as the child. It returns the first linked type, or null
            /// when none is linked.
            /// </summary>
            public SoftwareInstallationType GetSoftwareInstallationTypeForTARSoftwareInstallationFileById(Guid tARSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
            {
                SoftwareInstallationType[] SoftwareInstallationTypes = ((SoftwareInstallationType[])(ServiceHelper.GetAssociatedResourcesForParent(tARSoftwareInstallationFileId, "SoftwareInstallationTypeForTARSoftwareInstallationFile", typeof(TARSoftwareInstallationFile), typeof(SoftwareInstallationType), nsName, token, useHttps)));
                if (SoftwareInstallationTypes.Length > 0)
                {
                    return SoftwareInstallationTypes[0];
                }
                return null;
            }
            
            /// <summary>
            /// Passes only the file's Id on to the Id-based clear for the installation type link.
            /// </summary>
            public void ClearSoftwareInstallationTypeForTARSoftwareInstallationFile(TARSoftwareInstallationFile tARSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
            {
                this.ClearSoftwareInstallationTypeForTARSoftwareInstallationFileById(tARSoftwareInstallationFile.Id, nsName, token, useHttps);
            }
        }
    }
