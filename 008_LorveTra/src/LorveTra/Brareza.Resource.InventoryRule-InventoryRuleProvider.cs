/*
 * Reads, links, unlinks, saves and deletes InventoryRule and InventoryRuleProvider resources by
 * passing the nsName, token and useHttps settings through to ServiceHelper and a
 * ResourceModelService on every call, with no fields shared between calls. Each association comes
 * as a family of methods: object overloads read the Id and forward to a ById method, a Get reads
 * the links through ServiceHelper.GetAssociatedResourcesForParent, a Clear reads the current links
 * and breaks them, a Remove breaks only given ids, and a Set clears and then forms a single link.
 * Each association is named by one string that EnumHelper.GetGuidForEnum turns into the GUID used
 * to form and break links. Saving a provider first creates it when its Id is Guid.Empty, then
 * pushes its resource data.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;



namespace LorveTra
{
    public partial class ResourceService
    {

        /// <summary>
        /// Object overload that forwards only the two Ids, so both inventoryRule and isInstalled
        /// must be non-null or reading .Id throws a NullReferenceException before any service call
        /// is made.
        /// </summary>
        public void SetIsInstalledForInventoryRule(InventoryRule inventoryRule, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForInventoryRuleById(inventoryRule.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the IsInstalledForInventoryRule link of parentId with one pointing to childId,
        /// clearing the old link first and then forming the new one in that order.
        /// </summary>
        public void SetIsInstalledForInventoryRuleById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must come before forming; run the other way round, the Clear step would
            // read back the new link as well and could break it again.
            this.ClearIsInstalledForInventoryRuleById(parentId, nsName, token, useHttps);

            // The association is named by a string that must match the name used by the matching
            // Clear method, or the Clear step would read and break a different association than
            // the one formed here.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForInventoryRule"), parentId, new global::System.Guid[] { childId });
        }



        /// <summary>
        /// Object overload; inventoryRule must be non-null because only its Id is forwarded.
        /// </summary>
        public InventoryRule GetIsApplicableForInventoryRule(InventoryRule inventoryRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Treats IsApplicableForInventoryRule as holding at most one related rule: both parent and
        /// child types are InventoryRule, and the array result is narrowed to a single value.
        /// </summary>
        public InventoryRule GetIsApplicableForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(inventoryRuleId, "IsApplicableForInventoryRule", typeof(LorveTra.InventoryRule), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            // An empty array means no link exists and the method returns null, which callers such
            // as the Clear method rely on to skip the break call.
            if (resources.Length > 0)
            {
                return (LorveTra.InventoryRule)resources[0];
            }

            return null;
        }

        /// <summary>
        /// Object overload of the Clear; only inventoryRule.Id is used.
        /// </summary>
        public void ClearIsApplicableForInventoryRule(InventoryRule inventoryRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks the single IsApplicable rule, if any, from inventoryRuleId; when nothing is
        /// linked, no BreakAssociation call is made.
        /// </summary>
        public void ClearIsApplicableForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Reuses the getter, so only the first associated rule is found; if the service ever
            // held two links, only that first one is broken here.
            InventoryRule associatedResource = this.GetIsApplicableForInventoryRuleById(inventoryRuleId, nsName, token, useHttps);

            // Null here comes from the getter's empty-array branch and means there is nothing to
            // unlink.
            if (associatedResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForInventoryRule"),
                                         inventoryRuleId,
                                         new global::System.Guid[] { associatedResource.Id });
            }
        }


        /// <summary>
        /// Object overload; both rules must be non-null since only their Ids are forwarded.
        /// </summary>
        public void SetIsApplicableForInventoryRule(InventoryRule inventoryRule, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForInventoryRuleById(inventoryRule.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Makes childId the only IsApplicable rule of parentId: the Clear call breaks any existing
        /// link, then a one-element link is formed.
        /// </summary>
        public void SetIsApplicableForInventoryRuleById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The Clear does its own read and break, so a Set makes a read, possibly a break, and
            // then a form, each in its own call.
            this.ClearIsApplicableForInventoryRuleById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForInventoryRule"), parentId, new global::System.Guid[] { childId });

        }

        /// <summary>
        /// Object overload for the many-valued incident association; inventoryRule must be
        /// non-null.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForInventoryRule(InventoryRule inventoryRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every ServiceDeskIncident linked to the rule as an array, unlike the
        /// single-valued getters that narrow the result to its first element.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, ProxySecurityToken token, bool useHttps)
        {

            return (LorveTra.ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(inventoryRuleId, "ServiceDeskIncidentsForInventoryRule", typeof(LorveTra.InventoryRule), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps);
        }

        /// <summary>
        /// Object overload of the Clear; only the rule's Id is used.
        /// </summary>
        public void ClearServiceDeskIncidentsForInventoryRule(InventoryRule inventoryRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks every incident link of the rule in one BreakAssociation call, using the Ids of
        /// all incidents that the getter returns.
        /// </summary>
        public void ClearServiceDeskIncidentsForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ServiceDeskIncident[] associatedResources = this.GetServiceDeskIncidentsForInventoryRuleById(inventoryRuleId, nsName, token, useHttps);

            // Both null and empty results skip the remote break, so clearing a rule with no
            // incidents makes only the read.
            if (associatedResources != null && associatedResources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInventoryRule"), inventoryRuleId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }

        }

        /// <summary>
        /// Turns the given incidents into their Ids with ServiceHelper.BuildGuidsFromResources and
        /// forwards them, so only those links are removed and any others stay.
        /// </summary>
        public void RemoveServiceDeskIncidentsForInventoryRule(ServiceDeskIncident[] serviceDeskIncidents, InventoryRule inventoryRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForInventoryRuleById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), inventoryRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed incident links and, unlike the Clear, does not read the current
        /// links first.
        /// </summary>
        public void RemoveServiceDeskIncidentsForInventoryRuleById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid inventoryRuleId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array makes the method a no-op apart from getting the service.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInventoryRule"), inventoryRuleId, serviceDeskIncidentsIds);
            }

        }


        /// <summary>
        /// Object overload; despite the plural parameter name it takes a single incident and
        /// forwards its Id.
        /// </summary>
        public void SetServiceDeskIncidentsForInventoryRule(InventoryRule inventoryRule, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForInventoryRuleById(inventoryRule.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears every existing incident link before forming the new one, so the rule ends with
        /// exactly one incident. For example, with incidents A, B and C linked, setting D breaks A,
        /// B and C in one call and then links D.
        /// </summary>
        public void SetServiceDeskIncidentsForInventoryRuleById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // To add one incident without dropping the others, a caller would need to form the
            // link directly instead of going through this Set, which always clears first.
            this.ClearServiceDeskIncidentsForInventoryRuleById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInventoryRule"), parentId, new global::System.Guid[] { childId });
        }



        /// <summary>
        /// Object overload; inventoryRule must be non-null.
        /// </summary>
        public InventoryRule GetIsUpgradableForInventoryRule(InventoryRule inventoryRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Single-valued getter for IsUpgradableForInventoryRule: it returns the first related
        /// rule, or null when the array is empty.
        /// </summary>
        public InventoryRule GetIsUpgradableForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(inventoryRuleId, "IsUpgradableForInventoryRule", typeof(LorveTra.InventoryRule), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return (LorveTra.InventoryRule)resources[0];
            }

            return null;
        }

        /// <summary>
        /// Object overload of the Clear; only the rule's Id is used.
        /// </summary>
        public void ClearIsUpgradableForInventoryRule(InventoryRule inventoryRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link to the one IsUpgradable rule found by the getter; nothing is sent when
        /// the getter returns null.
        /// </summary>
        public void ClearIsUpgradableForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule associatedResource = this.GetIsUpgradableForInventoryRuleById(inventoryRuleId, nsName, token, useHttps);

            if (associatedResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForInventoryRule"),
                                         inventoryRuleId,
                                         new global::System.Guid[] { associatedResource.Id });
            }
        }


        /// <summary>
        /// Object overload; both rules must be non-null since only their Ids are forwarded.
        /// </summary>
        public void SetIsUpgradableForInventoryRule(InventoryRule inventoryRule, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForInventoryRuleById(inventoryRule.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces any IsUpgradable link of parentId with a single link to childId, clearing
        /// before forming.
        /// </summary>
        public void SetIsUpgradableForInventoryRuleById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsUpgradableForInventoryRuleById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForInventoryRule"), parentId, new global::System.Guid[] { childId });

        }

        /// <summary>
        /// Object overload of the many-valued DefaultPackagePolicy getter; inventoryRule must be
        /// non-null.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForInventoryRule(InventoryRule inventoryRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns all rules linked as DefaultPackagePolicy, with InventoryRule on both ends of the
        /// association.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, ProxySecurityToken token, bool useHttps)
        {

            return (LorveTra.InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(inventoryRuleId, "DefaultPackagePolicyForInventoryRule", typeof(LorveTra.InventoryRule), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
        }

        /// <summary>
        /// Object overload of the Clear; only the rule's Id is used.
        /// </summary>
        public void ClearDefaultPackagePolicyForInventoryRule(InventoryRule inventoryRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all current DefaultPackagePolicy links and breaks them together in one call; a
        /// null or empty result skips the break.
        /// </summary>
        public void ClearDefaultPackagePolicyForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule[] associatedResources = this.GetDefaultPackagePolicyForInventoryRuleById(inventoryRuleId, nsName, token, useHttps);

            if (associatedResources != null && associatedResources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForInventoryRule"), inventoryRuleId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }

        }

        /// <summary>
        /// Forwards the Ids of the given rules so that only those links are removed from
        /// inventoryRule.
        /// </summary>
        public void RemoveDefaultPackagePolicyForInventoryRule(InventoryRule[] defaultPackagePolicy, InventoryRule inventoryRule, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackagePolicyForInventoryRuleById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), inventoryRule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed DefaultPackagePolicy links; a null or empty array sends nothing.
        /// </summary>
        public void RemoveDefaultPackagePolicyForInventoryRuleById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid inventoryRuleId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForInventoryRule"), inventoryRuleId, defaultPackagePolicyIds);
            }

        }


        /// <summary>
        /// Object overload; both rules must be non-null.
        /// </summary>
        public void SetDefaultPackagePolicyForInventoryRule(InventoryRule inventoryRule, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForInventoryRuleById(inventoryRule.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Leaves parentId with exactly one DefaultPackagePolicy link, to childId, because every
        /// existing link is cleared before the new one is formed.
        /// </summary>
        public void SetDefaultPackagePolicyForInventoryRuleById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackagePolicyForInventoryRuleById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForInventoryRule"), parentId, new global::System.Guid[] { childId });
        }








        #region InventoryRuleProvider



        /// <summary>
        /// Loads providers by Id, with fetchDataWith telling ServiceHelper.GetResourcesById which
        /// data classes to fetch along with each one; the result is cast to a provider array.
        /// </summary>
        public InventoryRuleProvider[] GetInventoryRuleProviderByIds(global::System.Guid[] ids, InventoryRuleProviderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (LorveTra.InventoryRuleProvider[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.InventoryRuleProvider), nsName, token, useHttps);
        }

        /// <summary>
        /// Loads every resource of the InventoryRuleProvider type, using the same fetchDataWith
        /// selection as the by-Id load.
        /// </summary>
        public InventoryRuleProvider[] GetAllInventoryRuleProviders(InventoryRuleProviderDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (LorveTra.InventoryRuleProvider[])ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.InventoryRuleProvider), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Saves a provider and returns the GUID taken from the resource data that was sent. An Id
        /// equal to Guid.Empty marks the object as new, so it is created before its data is saved.
        /// </summary>
        public Guid SaveInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool isNew = false;

            // Guid.Empty is the only value that sends the object down the create path; any other
            // Id is treated as an existing resource.
            if (inventoryRuleProvider.Id.Equals(Guid.Empty))
            {
                isNew = true;
                // CreateResource is given only the Name, Description and type; everything else is
                // carried by the SaveResource call that follows.
                LorveTra.InventoryRuleProvider savedResource = (LorveTra.InventoryRuleProvider)ServiceHelper.CreateResource(inventoryRuleProvider.Name, inventoryRuleProvider.Description, typeof(LorveTra.InventoryRuleProvider), nsName, token, useHttps);
                // Copying the new Id and the owner, create date and creator onto the caller's
                // object before building resourceData lets the data sent to SaveResource carry the
                // server-assigned values.
                inventoryRuleProvider.SetProtectedInfo("_id", savedResource.Id);
                inventoryRuleProvider.OwnerNSGUID = savedResource.OwnerNSGUID;
                inventoryRuleProvider.CreateDate = savedResource.CreateDate;
                inventoryRuleProvider.CreatedBy = savedResource.CreatedBy;

            }

            // Built only after the create step, so for a new provider the data already holds the
            // Id and metadata copied over above.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(inventoryRuleProvider);

            global::System.Collections.ArrayList dataClassDataList = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList attributeSetterList = new global::System.Collections.ArrayList();




            // The list is still empty at this point, so ClassData is set to an empty DataClassData
            // array rather than left unset.
            resourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dataClassDataList.ToArray(typeof(DataClassData));



            // Only the SaveResource call is wrapped; failures in the create step above reach the
            // caller without the added message.
            try
            {
                service.SaveResource(resourceData);
            }
            catch (Exception exc)
            {
                // Rewraps the failure with the type name and the provider's Id, keeping the
                // service exception as InnerException; for a new provider the Id shown is the one
                // just assigned by the create step.
                throw new Exception(String.Format("Error saving resource: {0} - {1}", typeof(LorveTra.InventoryRuleProvider).Name, inventoryRuleProvider.Id), exc);
            }
            // Runs only after a successful save, so when the save throws, the object keeps its
            // dirty attributes and can be saved again.
            inventoryRuleProvider.ClearDirtyAttributes();

            if (isNew)
            {
                isNew = true;
                DataClassData idc = new DataClassData();

            }

            // The value comes from resourceData, not from the provider object, so it reflects the
            // Id that was actually sent.
            return resourceData.ResourceGUID;
        }

        /// <summary>
        /// Object overload; inventoryRuleProvider must be non-null because only its Id is
        /// forwarded.
        /// </summary>
        public void DeleteInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.DeleteInventoryRuleProviderById(inventoryRuleProvider.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes the provider with one DeleteResource call; no association of the provider is
        /// cleared here first.
        /// </summary>
        public void DeleteInventoryRuleProviderById(global::System.Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            service.DeleteResource(inventoryRuleProviderId);
        }

        /// <summary>
        /// Object overload of the many-valued change getter; the provider must be non-null.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskChangesAffectingResourceForInventoryRuleProviderById(inventoryRuleProvider.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every ServiceDeskChange linked to the provider as an array.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForInventoryRuleProviderById(global::System.Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps)
        {

            return (LorveTra.ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(inventoryRuleProviderId, "ServiceDeskChangesAffectingResourceForInventoryRuleProvider", typeof(LorveTra.InventoryRuleProvider), typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps);
        }

        /// <summary>
        /// Object overload of the Clear; only the provider's Id is used.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskChangesAffectingResourceForInventoryRuleProviderById(inventoryRuleProvider.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked changes and breaks them in one call; a null or empty result sends no
        /// break.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForInventoryRuleProviderById(global::System.Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ServiceDeskChange[] associatedResources = this.GetServiceDeskChangesAffectingResourceForInventoryRuleProviderById(inventoryRuleProviderId, nsName, token, useHttps);

            if (associatedResources != null && associatedResources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForInventoryRuleProvider"), inventoryRuleProviderId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }

        }

        /// <summary>
        /// Forwards the Ids of the given changes so that only those links are removed.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForInventoryRuleProvider(ServiceDeskChange[] serviceDeskChangesAffectingResource, InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskChangesAffectingResourceForInventoryRuleProviderById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), inventoryRuleProvider.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed change links without reading the current ones first; a null or
        /// empty array sends nothing.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForInventoryRuleProviderById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForInventoryRuleProvider"), inventoryRuleProviderId, serviceDeskChangesAffectingResourceIds);
            }

        }


        /// <summary>
        /// Object overload taking a single change; both arguments must be non-null.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForInventoryRuleProviderById(inventoryRuleProvider.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all change links of parentId and then links childId, so exactly one change
        /// remains linked.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForInventoryRuleProviderById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskChangesAffectingResourceForInventoryRuleProviderById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForInventoryRuleProvider"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Object overload of the many-valued problem getter; the provider must be non-null.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskProblemsForInventoryRuleProviderById(inventoryRuleProvider.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every ServiceDeskProblem linked to the provider as an array.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForInventoryRuleProviderById(global::System.Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps)
        {

            return (LorveTra.ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(inventoryRuleProviderId, "ServiceDeskProblemsForInventoryRuleProvider", typeof(LorveTra.InventoryRuleProvider), typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps);
        }

        /// <summary>
        /// Object overload of the Clear; only the provider's Id is used.
        /// </summary>
        public void ClearServiceDeskProblemsForInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskProblemsForInventoryRuleProviderById(inventoryRuleProvider.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked problems and breaks them together; nothing is sent when none are
        /// linked.
        /// </summary>
        public void ClearServiceDeskProblemsForInventoryRuleProviderById(global::System.Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            ServiceDeskProblem[] associatedResources = this.GetServiceDeskProblemsForInventoryRuleProviderById(inventoryRuleProviderId, nsName, token, useHttps);

            if (associatedResources != null && associatedResources.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForInventoryRuleProvider"), inventoryRuleProviderId, ServiceHelper.BuildGuidsFromResources(associatedResources));
            }

        }

        /// <summary>
        /// Forwards the Ids of the given problems so that only those links are removed from the
        /// provider.
        /// </summary>
        public void RemoveServiceDeskProblemsForInventoryRuleProvider(ServiceDeskProblem[] serviceDeskProblems, InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForInventoryRuleProviderById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), inventoryRuleProvider.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed problem links; a null or empty array makes no service call.
        /// </summary>
        public void RemoveServiceDeskProblemsForInventoryRuleProviderById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForInventoryRuleProvider"), inventoryRuleProviderId, serviceDeskProblemsIds);
            }

        }


        /// <summary>
        /// Object overload taking a single problem; both arguments must be non-null.
        /// </summary>
        public void SetServiceDeskProblemsForInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForInventoryRuleProviderById(inventoryRuleProvider.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears every problem link of parentId before linking childId, leaving exactly one
        /// problem linked.
        /// </summary>
        public void SetServiceDeskProblemsForInventoryRuleProviderById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskProblemsForInventoryRuleProviderById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForInventoryRuleProvider"), parentId, new global::System.Guid[] { childId });
        }

        /// <summary>
        /// Object overload; inventoryRuleProvider must be non-null.
        /// </summary>
        public InventoryRule GetIsInstalledForInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForInventoryRuleProviderById(inventoryRuleProvider.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Single-valued getter linking a provider to an InventoryRule, so the parent and child
        /// types differ here, unlike the rule-to-rule associations above.
        /// </summary>
        public InventoryRule GetIsInstalledForInventoryRuleProviderById(global::System.Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(inventoryRuleProviderId, "IsInstalledForInventoryRuleProvider", typeof(LorveTra.InventoryRuleProvider), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            // An empty array gives null; otherwise only the first linked rule is returned.
            if (resources.Length > 0)
            {
                return (LorveTra.InventoryRule)resources[0];
            }

            return null;
        }

        /// <summary>
        /// Object overload of the Clear; only the provider's Id is used.
        /// </summary>
        public void ClearIsInstalledForInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForInventoryRuleProviderById(inventoryRuleProvider.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the provider's link to the one rule the getter returns; nothing is sent when that
        /// rule is null.
        /// </summary>
        public void ClearIsInstalledForInventoryRuleProviderById(global::System.Guid inventoryRuleProviderId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            InventoryRule associatedResource = this.GetIsInstalledForInventoryRuleProviderById(inventoryRuleProviderId, nsName, token, useHttps);

            if (associatedResource != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForInventoryRuleProvider"),
                                         inventoryRuleProviderId,
                                         new global::System.Guid[] { associatedResource.Id });
            }
        }


        /// <summary>
        /// Forwards the provider's Id and the rule's Id to the ById Set; both arguments must be
        /// non-null.
        /// </summary>
        public void SetIsInstalledForInventoryRuleProvider(InventoryRuleProvider inventoryRuleProvider, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForInventoryRuleProviderById(inventoryRuleProvider.Id, isInstalled.Id, nsName, token, useHttps);
        }
        #endregion
    }
}
