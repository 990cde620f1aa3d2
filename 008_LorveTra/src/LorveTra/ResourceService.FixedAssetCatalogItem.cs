/*
 * Manages the links between a fixed asset catalog item and its related resources: service desk
 * changes, problems and incidents, inventory rules, and a catalog. Each link is identified by an
 * association name passed to ServiceHelper and ResourceModelService. Overloads that take an item
 * object only forward its Id to the Guid overload, which does the work. Reads call
 * ServiceHelper.GetAssociatedResourcesForParent and cast the result to the child array type.
 * Writes build a ResourceModelService from nsName, token and useHttps, then call BreakAssociation
 * or FormAssociation with the association Guid from EnumHelper. Set methods always clear before
 * forming, so they replace existing links rather than add to them.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols;
    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;

    public partial class ResourceService
    {
        /// <summary>
        /// Returns every change linked to the item under the
        /// "ServiceDeskChangesAffectingResourceForFixedAssetCatalogItem" association. The explicit
        /// cast only succeeds if the helper hands back an array whose runtime element type is
        /// ServiceDeskChange. The Clear, Remove and Set methods below pass the same name string to
        /// EnumHelper. A rename must change the read name and the write name together, or reads and
        /// writes will target different associations.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "ServiceDeskChangesAffectingResourceForFixedAssetCatalogItem", typeof(LorveTra.FixedAssetCatalogItem), typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads only fixedAssetCatalogItem.Id, so a null item throws NullReferenceException before
        /// any service is created or called.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks all changes from the item. It first reads the current children through the
        /// getter above, then breaks every one of them in a single BreakAssociation call. That
        /// costs two service round trips: one read and one break.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] serviceDeskChangesAffectingResourceList = this.GetServiceDeskChangesAffectingResourceForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token, useHttps);

            // A null or empty result both mean nothing is linked, so no BreakAssociation call is
            // sent. For example, an item with no changes returns here without writing anything.
            if( serviceDeskChangesAffectingResourceList != null && serviceDeskChangesAffectingResourceList.Length > 0 )
            {
                // The ids of the children just read are sent as the list to unlink. Links formed
                // between the read and this call are therefore not broken.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForFixedAssetCatalogItem"), fixedAssetCatalogItemId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResourceList));
            }
        }
        
        /// <summary>
        /// Turns the given change objects into the Guid[] the id overload expects, so only these
        /// changes are unlinked and any other links stay.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForFixedAssetCatalogItem(ServiceDeskChange[] serviceDeskChangesAffectingResource, LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskChangesAffectingResourceForFixedAssetCatalogItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks only the ids given, without reading the current links first. Ids that are not
        /// currently linked are still passed to the service as given.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForFixedAssetCatalogItemById(Guid[] serviceDeskChangesAffectingResourceIds, Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or zero-length id array is a no-op, so a caller with an empty selection can
            // call this without guarding.
            if( serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0 )
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForFixedAssetCatalogItem"), fixedAssetCatalogItemId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        public void SetServiceDeskChangesAffectingResourceForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskChangesAffectingResourceForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces rather than adds: clears every change link of parentId, then forms one link to
        /// childId. For example, an item linked to changes A and B, set to C, ends linked only to
        /// C. Between the two calls the item has no links, and if FormAssociation fails it stays
        /// that way.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForFixedAssetCatalogItemById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            // This instance is used only for FormAssociation; the Clear call on the next line
            // builds its own service from the same arguments.
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskChangesAffectingResourceForFixedAssetCatalogItemById(parentId, nsName, token, useHttps);
            // FormAssociation takes a Guid[] of children, so the single child is wrapped in a
            // one-element array.
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForFixedAssetCatalogItem"), parentId, new Guid[] {childId});
        }
        
        /// <summary>
        /// Forwards the item's Id to the id overload; a null item throws before any lookup.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskProblemsForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same read pattern as for changes, under the
        /// "ServiceDeskProblemsForFixedAssetCatalogItem" association, cast to ServiceDeskProblem[].
        /// The same string is reused by the problem write methods below.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "ServiceDeskProblemsForFixedAssetCatalogItem", typeof(LorveTra.FixedAssetCatalogItem), typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskProblemsForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskProblemsForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current problem links and breaks all of them in one call, or does nothing when
        /// the read yields null or an empty array.
        /// </summary>
        public void ClearServiceDeskProblemsForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] serviceDeskProblemsList = this.GetServiceDeskProblemsForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token, useHttps);

            if( serviceDeskProblemsList != null && serviceDeskProblemsList.Length > 0 )
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForFixedAssetCatalogItem"), fixedAssetCatalogItemId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsList));
            }
        }
        
        /// <summary>
        /// Converts the passed problems to ids and breaks only those links; problems not in the
        /// array remain linked.
        /// </summary>
        public void RemoveServiceDeskProblemsForFixedAssetCatalogItem(ServiceDeskProblem[] serviceDeskProblems, LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForFixedAssetCatalogItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// No read before the break: only the ids supplied are unlinked, and a null or empty array
        /// sends nothing.
        /// </summary>
        public void RemoveServiceDeskProblemsForFixedAssetCatalogItemById(Guid[] serviceDeskProblemsIds, Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            if( serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0 )
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForFixedAssetCatalogItem"), fixedAssetCatalogItemId, serviceDeskProblemsIds);
            }
        }
        
        public void SetServiceDeskProblemsForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, ServiceDeskProblem serviceDeskProblems, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear-then-form means that after this call the item is linked to the single problem
        /// childId. Any earlier problem links are gone, even though the association can hold
        /// several.
        /// </summary>
        public void SetServiceDeskProblemsForFixedAssetCatalogItemById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskProblemsForFixedAssetCatalogItemById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForFixedAssetCatalogItem"), parentId, new Guid[] {childId});
        }
        
        /// <summary>
        /// Object overload; only the Id is used.
        /// </summary>
        public InventoryRule GetIsInstalledForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued read of the "IsInstalledForFixedAssetCatalogItem" rule. It returns the
        /// first element of the association's array, or null when the array is empty. If several
        /// rules are linked, only the first is returned and the others are ignored here.
        /// </summary>
        public InventoryRule GetIsInstalledForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "IsInstalledForFixedAssetCatalogItem", typeof(LorveTra.FixedAssetCatalogItem), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            // An empty array means no rule is linked, and callers receive null rather than an
            // exception.
            if (result.Length > 0)
            {
                return result[0];
            }
            return null;
        }
        
        public void ClearIsInstalledForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the link to the rule the getter returns, that is the first one. With no
        /// linked rule it does nothing. If more than one rule is linked under this association, the
        /// rest remain linked after this call.
        /// </summary>
        public void ClearIsInstalledForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isInstalled = this.GetIsInstalledForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token, useHttps);

            if( isInstalled != null )
            {
                // The single rule's id is wrapped in an array because BreakAssociation takes a
                // Guid[] of children.
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFixedAssetCatalogItem"), fixedAssetCatalogItemId, new Guid[] {isInstalled.Id});
            }
        }
        
        /// <summary>
        /// Needs both objects non-null: it reads fixedAssetCatalogItem.Id and isInstalled.Id before
        /// delegating.
        /// </summary>
        public void SetIsInstalledForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, InventoryRule isInstalled, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears the current installed rule, then links childId. Setting the rule that is already
        /// linked breaks the link and forms it again, so the same two calls are made either way.
        /// </summary>
        public void SetIsInstalledForFixedAssetCatalogItemById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForFixedAssetCatalogItemById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForFixedAssetCatalogItem"), parentId, new Guid[] {childId});
        }
        
        /// <summary>
        /// Forwards the item's Id to the id overload below.
        /// </summary>
        public InventoryRule GetIsApplicableForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns the first rule linked under "IsApplicableForFixedAssetCatalogItem", or null if
        /// none is linked. It works the same way as the installed-rule getter, but under a separate
        /// association.
        /// </summary>
        public InventoryRule GetIsApplicableForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "IsApplicableForFixedAssetCatalogItem", typeof(LorveTra.FixedAssetCatalogItem), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            if (result.Length > 0)
            {
                return result[0];
            }
            return null;
        }
        
        public void ClearIsApplicableForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlinks only the first applicable rule found by the getter, because the getter never
        /// returns more than result[0]. A missing rule means no write.
        /// </summary>
        public void ClearIsApplicableForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isApplicable = this.GetIsApplicableForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token, useHttps);

            if( isApplicable != null )
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFixedAssetCatalogItem"), fixedAssetCatalogItemId, new Guid[] {isApplicable.Id});
            }
        }
        
        /// <summary>
        /// Both arguments are dereferenced for their Id, so neither may be null.
        /// </summary>
        public void SetIsApplicableForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// After the clear on the next line, a single link to childId is formed, leaving this rule
        /// as the only one the getter will report, provided the clear removed the only earlier
        /// link.
        /// </summary>
        public void SetIsApplicableForFixedAssetCatalogItemById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForFixedAssetCatalogItemById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForFixedAssetCatalogItem"), parentId, new Guid[] {childId});
        }
        
        /// <summary>
        /// Object overload for incidents; only the Id is read.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the incidents linked under "ServiceDeskIncidentsForFixedAssetCatalogItem", cast to
        /// ServiceDeskIncident[]. The same name is used by the incident Clear, Remove and Set
        /// methods.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "ServiceDeskIncidentsForFixedAssetCatalogItem", typeof(LorveTra.FixedAssetCatalogItem), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps);
        }
        
        public void ClearServiceDeskIncidentsForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every incident link found by one read, in one BreakAssociation call. Null or
        /// empty results skip the write.
        /// </summary>
        public void ClearServiceDeskIncidentsForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] serviceDeskIncidentsList = this.GetServiceDeskIncidentsForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token, useHttps);

            if( serviceDeskIncidentsList != null && serviceDeskIncidentsList.Length > 0 )
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForFixedAssetCatalogItem"), fixedAssetCatalogItemId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidentsList));
            }
        }
        
        /// <summary>
        /// Only the incidents given are unlinked; BuildGuidsFromResources supplies their ids to the
        /// id overload.
        /// </summary>
        public void RemoveServiceDeskIncidentsForFixedAssetCatalogItem(ServiceDeskIncident[] serviceDeskIncidents, LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForFixedAssetCatalogItemById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Sends the given ids straight to BreakAssociation, with no read first. An empty or null
        /// array is skipped.
        /// </summary>
        public void RemoveServiceDeskIncidentsForFixedAssetCatalogItemById(Guid[] serviceDeskIncidentsIds, Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            if( serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0 )
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForFixedAssetCatalogItem"), fixedAssetCatalogItemId, serviceDeskIncidentsIds);
            }
        }
        
        public void SetServiceDeskIncidentsForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, ServiceDeskIncident serviceDeskIncidents, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Resets the item's incident links to just childId. With incidents X and Y linked, setting
        /// Z leaves only Z.
        /// </summary>
        public void SetServiceDeskIncidentsForFixedAssetCatalogItemById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskIncidentsForFixedAssetCatalogItemById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForFixedAssetCatalogItem"), parentId, new Guid[] {childId});
        }
        
        /// <summary>
        /// Forwards the item's Id; the returned rule may be null.
        /// </summary>
        public InventoryRule GetIsUpgradableForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// First rule linked under "IsUpgradableForFixedAssetCatalogItem", or null when the array
        /// is empty. Extra linked rules beyond index 0 are not returned.
        /// </summary>
        public InventoryRule GetIsUpgradableForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "IsUpgradableForFixedAssetCatalogItem", typeof(LorveTra.FixedAssetCatalogItem), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
            if (result.Length > 0)
            {
                return result[0];
            }
            return null;
        }
        
        public void ClearIsUpgradableForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the link to the one upgradable rule the getter reports. When none is linked, no
        /// service write happens.
        /// </summary>
        public void ClearIsUpgradableForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule isUpgradable = this.GetIsUpgradableForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token, useHttps);

            if( isUpgradable != null )
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForFixedAssetCatalogItem"), fixedAssetCatalogItemId, new Guid[] {isUpgradable.Id});
            }
        }
        
        /// <summary>
        /// Reads isUpgradable.Id, so passing a null rule throws NullReferenceException before any
        /// service call.
        /// </summary>
        public void SetIsUpgradableForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, InventoryRule isUpgradable, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear then form: the item ends with childId as its upgradable rule, replacing whatever
        /// the getter reported before.
        /// </summary>
        public void SetIsUpgradableForFixedAssetCatalogItemById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsUpgradableForFixedAssetCatalogItemById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForFixedAssetCatalogItem"), parentId, new Guid[] {childId});
        }
        
        /// <summary>
        /// Unlike the installed, applicable and upgradable rules, this association is read as a
        /// full InventoryRule array, not a single rule.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns all rules linked under "DefaultPackagePolicyForFixedAssetCatalogItem". The cast
        /// requires the helper's runtime array type to be InventoryRule[].
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "DefaultPackagePolicyForFixedAssetCatalogItem", typeof(LorveTra.FixedAssetCatalogItem), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
        }
        
        public void ClearDefaultPackagePolicyForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks every default package policy link in one call, using the ids of the rules just
        /// read. Null or empty reads cause no write.
        /// </summary>
        public void ClearDefaultPackagePolicyForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] defaultPackagePolicyList = this.GetDefaultPackagePolicyForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token, useHttps);

            if( defaultPackagePolicyList != null && defaultPackagePolicyList.Length > 0 )
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForFixedAssetCatalogItem"), fixedAssetCatalogItemId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicyList));
            }
        }
        
        /// <summary>
        /// Unlinks only the rules passed in, leaving other default package policy rules linked.
        /// </summary>
        public void RemoveDefaultPackagePolicyForFixedAssetCatalogItem(InventoryRule[] defaultPackagePolicy, LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackagePolicyForFixedAssetCatalogItemById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Id-based removal with no prior read; null or zero-length arrays are ignored.
        /// </summary>
        public void RemoveDefaultPackagePolicyForFixedAssetCatalogItemById(Guid[] defaultPackagePolicyIds, Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);

            if( defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0 )
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForFixedAssetCatalogItem"), fixedAssetCatalogItemId, defaultPackagePolicyIds);
            }
        }
        
        public void SetDefaultPackagePolicyForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, InventoryRule defaultPackagePolicy, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Although the association can hold several rules, this clears them all and links just
        /// childId. For example, policies P1 and P2 set to P3 leave only P3.
        /// </summary>
        public void SetDefaultPackagePolicyForFixedAssetCatalogItemById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackagePolicyForFixedAssetCatalogItemById(parentId, nsName, token, useHttps);
            resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForFixedAssetCatalogItem"), parentId, new Guid[] {childId});
        }
        
        /// <summary>
        /// Object overload for the catalog link; only the Id is read.
        /// </summary>
        public Catalog GetCatalogforCatalogEntryForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetCatalogforCatalogEntryForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Single-valued read of "CatalogforCatalogEntryForFixedAssetCatalogItem". It returns the
        /// first catalog in the result, or null if the item is in no catalog through this
        /// association.
        /// </summary>
        public Catalog GetCatalogforCatalogEntryForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            Catalog[] result = (Catalog[])ServiceHelper.GetAssociatedResourcesForParent(fixedAssetCatalogItemId, "CatalogforCatalogEntryForFixedAssetCatalogItem", typeof(LorveTra.FixedAssetCatalogItem), typeof(LorveTra.Catalog), nsName, token, useHttps);
            // Zero elements gives null; one or more gives element 0, and any further catalogs are
            // ignored.
            if (result.Length > 0)
            {
                return result[0];
            }
            return null;
        }
        
        public void ClearCatalogforCatalogEntryForFixedAssetCatalogItem(LorveTra.FixedAssetCatalogItem fixedAssetCatalogItem, String nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearCatalogforCatalogEntryForFixedAssetCatalogItemById(fixedAssetCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks the link to the catalog the getter returns, leaving nothing to do when the getter
        /// yields null. Only that first catalog's id is sent, so other catalogs linked under the
        /// same association stay linked.
        /// </summary>
        public void ClearCatalogforCatalogEntryForFixedAssetCatalogItemById(Guid fixedAssetCatalogItemId, String nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
            Catalog catalogforCatalogEntry = this.GetCatalogforCatalogEntryForFixedAssetCatalogItemById(fixedAssetCatalogItemId, nsName, token, useHttps);

            if( catalogforCatalogEntry != null )
            {
                resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("CatalogforCatalogEntryForFixedAssetCatalogItem"), fixedAssetCatalogItemId, new Guid[] {catalogforCatalogEntry.Id});
            }
        }
    }
}
