/*
 * Reads and changes the links between a software purchase resource and its related resources
 * through a resource model service: department, catalog item, cost centers, service desk changes,
 * problems, incidents and three inventory rule relations. Each relation is named by a string,
 * which EnumHelper.GetGuidForEnum turns into a relation Guid for FormAssociation and
 * BreakAssociation, and which ServiceHelper.GetAssociatedResourcesForParent takes directly for
 * reads. Most relations share one pattern: a getter lists the linked children, Clear reads them
 * back and breaks those links, Remove breaks only the given ids, and Set runs Clear before forming
 * one new link, so Set replaces rather than appends. Overloads that take resource objects read
 * their Id and forward to the ById forms, passing the namespace name, token and HTTPS flag through
 * unchanged.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Xml.Serialization;
    using global::System.Web.Services;
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core;
    
    
    public partial class ResourceService
    {
        /// <summary>
        /// Replaces the department link of parentId with childId. The department clear method runs
        /// first with the same connection arguments, then a single association to childId is formed
        /// under the relation Guid looked up by name.
        /// </summary>
        public void SetDepartmentForSoftwarePurchaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy obtained here is used only for FormAssociation; the clear call obtains its
            // own proxy from the same namespace, token and HTTPS arguments.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDepartmentForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DepartmentForSoftwarePurchase"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Object overload. It reads softwarePurchase.Id before any remote call, so a null
        /// softwarePurchase throws NullReferenceException without contacting the service.
        /// </summary>
        public SoftwareCatalogItem GetAssociatedCatalogItemForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetAssociatedCatalogItemForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Treats the catalog item relation as single-valued: it fetches every linked child, but
        /// returns at most one of them.
        /// </summary>
        public SoftwareCatalogItem GetAssociatedCatalogItemForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The parent and child types are passed as name strings to Type.GetType, which returns
            // null when the name does not resolve. Renaming either class, or moving it out of the
            // LorveTra namespace, breaks this lookup, and the compiler will not catch it.
            SoftwareCatalogItem[] tmpReturn = ((SoftwareCatalogItem[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "AssociatedCatalogItemForSoftwarePurchase", global::System.Type.GetType("LorveTra.SoftwarePurchase"), global::System.Type.GetType("LorveTra.SoftwareCatalogItem"), nsName, token, useHttps)));
            // The first element is taken in server order. For example, if the purchase is linked
            // to catalog items X and Y in that order, X is returned and Y is ignored.
            if ((tmpReturn.Length > 0))
            {
                return tmpReturn[0];
            }
            else
            {
                // Null means the service reported no linked catalog item. Clear and Set use this
                // value to decide whether there is anything to break.
                return null;
            }
        }
        
        /// <summary>
        /// Forwards the purchase Id to the ById form. A null argument fails here, before any
        /// service call.
        /// </summary>
        public void ClearAssociatedCatalogItemForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearAssociatedCatalogItemForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the link that the getter reports, so it costs a read round-trip before the
        /// write. When nothing is linked, no BreakAssociation call is made.
        /// </summary>
        public void ClearAssociatedCatalogItemForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Because the getter returns only the first child, only that one link is broken. If X
            // and Y are both linked, X is unlinked and Y stays.
            SoftwareCatalogItem existing = this.GetAssociatedCatalogItemForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
            if ((existing != null))
            {
                // The relation name here must match the string used in the getter. Otherwise the
                // read and the break would target different relations.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForSoftwarePurchase"), softwarePurchaseId, new global::System.Guid[] {
                            existing.Id});
            }
        }
        
        /// <summary>
        /// Both arguments are dereferenced for their Id, so either being null throws before the
        /// purchase is touched.
        /// </summary>
        public void SetAssociatedCatalogItemForSoftwarePurchase(SoftwarePurchase softwarePurchase, SoftwareCatalogItem associatedCatalogItem, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetAssociatedCatalogItemForSoftwarePurchaseById(softwarePurchase.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replace semantics. After a successful call, childId is linked and the previously
        /// reported catalog item is not.
        /// </summary>
        public void SetAssociatedCatalogItemForSoftwarePurchaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must precede forming. Forming first and then clearing could find the new
            // child through the getter and break it again.
            this.ClearAssociatedCatalogItemForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            // The new link is formed even if childId equals the item just cleared. In that case
            // the same link is broken and then recreated by two separate calls.
            service.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForSoftwarePurchase"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Object overload for the multi-valued cost center relation. It returns the whole array
        /// from the ById form.
        /// </summary>
        public CostCenter[] GetCostCenterSoftwarePurchaseForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetCostCenterSoftwarePurchaseForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike the single-valued getters, this returns the cast array as is, with no
        /// first-element selection. Every linked cost center reaches the caller.
        /// </summary>
        public CostCenter[] GetCostCenterSoftwarePurchaseForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((CostCenter[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "CostCenterSoftwarePurchaseForSoftwarePurchase", global::System.Type.GetType("LorveTra.SoftwarePurchase"), global::System.Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Forwards to the ById clear. After it returns, no cost center link that the getter listed
        /// should remain.
        /// </summary>
        public void ClearCostCenterSoftwarePurchaseForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearCostCenterSoftwarePurchaseForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clears all cost center links in one BreakAssociation call, after reading the current set
        /// through the getter.
        /// </summary>
        public void ClearCostCenterSoftwarePurchaseForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            CostCenter[] existing = this.GetCostCenterSoftwarePurchaseForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
            // Guards against a null or empty result. A purchase with no cost centers triggers no
            // BreakAssociation call, though the proxy has already been obtained.
            if (((existing != null) 
                        && (existing.Length > 0)))
            {
                // BuildGuidsFromResources turns the fetched resources into the id array that
                // BreakAssociation expects. For cost centers A and B, one call breaks both links.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterSoftwarePurchaseForSoftwarePurchase"), softwarePurchaseId, ServiceHelper.BuildGuidsFromResources(existing));
            }
        }
        
        /// <summary>
        /// Converts the given cost center objects to ids with BuildGuidsFromResources and delegates
        /// to the ById form. It touches only the listed cost centers.
        /// </summary>
        public void RemoveCostCenterSoftwarePurchaseForSoftwarePurchase(CostCenter[] costCenterSoftwarePurchase, SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveCostCenterSoftwarePurchaseForSoftwarePurchaseById(ServiceHelper.BuildGuidsFromResources(costCenterSoftwarePurchase), softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Unlike Clear, this does not read the current links first. The ids are sent as given, so
        /// an id that is not linked is still passed to BreakAssociation.
        /// </summary>
        public void RemoveCostCenterSoftwarePurchaseForSoftwarePurchaseById(global::System.Guid[] costCenterSoftwarePurchaseIds, global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array makes the method a no-op on the service side, apart from
            // obtaining the proxy.
            if (((costCenterSoftwarePurchaseIds != null) 
                        && (costCenterSoftwarePurchaseIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("CostCenterSoftwarePurchaseForSoftwarePurchase"), softwarePurchaseId, costCenterSoftwarePurchaseIds);
            }
        }
        
        /// <summary>
        /// Despite the plural relation, this takes one cost center and goes through the replacing
        /// ById setter.
        /// </summary>
        public void SetCostCenterSoftwarePurchaseForSoftwarePurchase(SoftwarePurchase softwarePurchase, CostCenter costCenterSoftwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetCostCenterSoftwarePurchaseForSoftwarePurchaseById(softwarePurchase.Id, costCenterSoftwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the entire cost center list with one entry. With A and B linked, Set(C) first
        /// breaks A and B through Clear, then links C, leaving only C. To add a cost center without
        /// losing others, this method does not fit.
        /// </summary>
        public void SetCostCenterSoftwarePurchaseForSoftwarePurchaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear runs its own read and break before the form call. If the form then fails, the
            // purchase is left with no cost centers.
            this.ClearCostCenterSoftwarePurchaseForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("CostCenterSoftwarePurchaseForSoftwarePurchase"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Object overload for the service desk changes relation. It returns every linked change.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskChangesAffectingResourceForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued read. The parent type stays SoftwarePurchase, and the child type string
        /// selects ServiceDeskChange for the cast array.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "ServiceDeskChangesAffectingResourceForSoftwarePurchase", global::System.Type.GetType("LorveTra.SoftwarePurchase"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Forwards the purchase Id. After success, none of the change links that were read remain.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskChangesAffectingResourceForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same read-then-break sequence as the cost center clear, under the changes relation name.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskChange[] existing = this.GetServiceDeskChangesAffectingResourceForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
            // Null or empty results skip the break entirely, so clearing an unlinked purchase
            // performs only the read.
            if (((existing != null) 
                        && (existing.Length > 0)))
            {
                // All fetched change ids are broken in a single call. Any change linked after the
                // read but before this call is not included.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwarePurchase"), softwarePurchaseId, ServiceHelper.BuildGuidsFromResources(existing));
            }
        }
        
        /// <summary>
        /// Converts the given change objects to ids first. Only those links are removed; other
        /// changes stay linked.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForSoftwarePurchase(ServiceDeskChange[] serviceDeskChangesAffectingResource, SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskChangesAffectingResourceForSoftwarePurchaseById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Removes the listed change links without checking whether they exist. The relation name
        /// must match the getter's string.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForSoftwarePurchaseById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // An empty or null id array sends nothing to the service.
            if (((serviceDeskChangesAffectingResourceIds != null) 
                        && (serviceDeskChangesAffectingResourceIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwarePurchase"), softwarePurchaseId, serviceDeskChangesAffectingResourceIds);
            }
        }
        
        /// <summary>
        /// Takes a single ServiceDeskChange even though the relation holds many. The call replaces
        /// the existing list.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForSoftwarePurchase(SoftwarePurchase softwarePurchase, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskChangesAffectingResourceForSoftwarePurchaseById(softwarePurchase.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replace semantics: every change currently linked is unlinked, then childId alone is
        /// linked. For example, with changes P and Q linked, Set(R) leaves only R.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForSoftwarePurchaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear step makes its own service request. Together with the form call, one Set
            // issues at least three remote operations when links exist.
            this.ClearServiceDeskChangesAffectingResourceForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwarePurchase"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Object overload for the service desk problems relation. It forwards to the ById getter.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskProblemsForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Returns all problems linked to the purchase as a typed array, resolved from the type
        /// names given as strings.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "ServiceDeskProblemsForSoftwarePurchase", global::System.Type.GetType("LorveTra.SoftwarePurchase"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Forwards to the ById clear with the purchase Id.
        /// </summary>
        public void ClearServiceDeskProblemsForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskProblemsForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the linked problems, then breaks them all with one BreakAssociation call.
        /// </summary>
        public void ClearServiceDeskProblemsForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] existing = this.GetServiceDeskProblemsForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
            // The null-or-empty check keeps an empty id array from being sent when no problems are
            // linked.
            if (((existing != null) 
                        && (existing.Length > 0)))
            {
                // The problems relation name is used both here and in the getter, so the read and
                // the break target the same relation.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwarePurchase"), softwarePurchaseId, ServiceHelper.BuildGuidsFromResources(existing));
            }
        }
        
        /// <summary>
        /// Removes only the given problems. The array is converted to ids before delegating.
        /// </summary>
        public void RemoveServiceDeskProblemsForSoftwarePurchase(ServiceDeskProblem[] serviceDeskProblems, SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForSoftwarePurchaseById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Does no read first. The caller's ids go straight to BreakAssociation when the array is
        /// non-empty.
        /// </summary>
        public void RemoveServiceDeskProblemsForSoftwarePurchaseById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskProblemsIds != null) 
                        && (serviceDeskProblemsIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwarePurchase"), softwarePurchaseId, serviceDeskProblemsIds);
            }
        }
        
        /// <summary>
        /// Links one problem in place of all existing ones, through the replacing ById setter.
        /// </summary>
        public void SetServiceDeskProblemsForSoftwarePurchase(SoftwarePurchase softwarePurchase, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForSoftwarePurchaseById(softwarePurchase.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear then form. With problems linked, all are unlinked before childId is linked, so the
        /// purchase ends with one problem.
        /// </summary>
        public void SetServiceDeskProblemsForSoftwarePurchaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskProblemsForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwarePurchase"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Object overload for the IsInstalled inventory rule relation, treated as single-valued.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Three relations, IsInstalled, IsApplicable and IsUpgradable, all link a purchase to
        /// InventoryRule resources and differ only by relation name. Mixing up the strings would
        /// read or write the wrong relation without any type error.
        /// </summary>
        public InventoryRule GetIsInstalledForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] tmpReturn = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "IsInstalledForSoftwarePurchase", global::System.Type.GetType("LorveTra.SoftwarePurchase"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            // Returns the first rule when several are linked, and null when none are.
            if ((tmpReturn.Length > 0))
            {
                return tmpReturn[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards to the ById clear for the IsInstalled relation.
        /// </summary>
        public void ClearIsInstalledForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Breaks only the one rule that the getter returns. A second linked rule, if any, survives
        /// the clear.
        /// </summary>
        public void ClearIsInstalledForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule existing = this.GetIsInstalledForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
            // When no rule is linked, the method returns after the read, without a write.
            if ((existing != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwarePurchase"), softwarePurchaseId, new global::System.Guid[] {
                            existing.Id});
            }
        }
        
        /// <summary>
        /// Both objects must be non-null, because each Id is read before delegating.
        /// </summary>
        public void SetIsInstalledForSoftwarePurchase(SoftwarePurchase softwarePurchase, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForSoftwarePurchaseById(softwarePurchase.Id, isInstalled.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Replaces the IsInstalled rule. After success, childId is the rule that the getter
        /// reports.
        /// </summary>
        public void SetIsInstalledForSoftwarePurchaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first removes the rule the getter would otherwise return ahead of childId,
            // so the new link is the one later reads see, unless other links remain.
            this.ClearIsInstalledForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSoftwarePurchase"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Object overload for the IsApplicable relation, with the same single-valued shape as
        /// IsInstalled.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Same lookup as the IsInstalled getter but under the IsApplicable name. A rule linked
        /// under one name is not visible through the other.
        /// </summary>
        public InventoryRule GetIsApplicableForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] tmpReturn = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "IsApplicableForSoftwarePurchase", global::System.Type.GetType("LorveTra.SoftwarePurchase"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            // Picks the first result. An empty result array yields null.
            if ((tmpReturn.Length > 0))
            {
                return tmpReturn[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards the purchase Id to the ById clear.
        /// </summary>
        public void ClearIsApplicableForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current IsApplicable rule and breaks that single link, if one exists.
        /// </summary>
        public void ClearIsApplicableForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule existing = this.GetIsApplicableForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
            if ((existing != null))
            {
                // The id array built here always holds exactly one element, the rule found by the
                // getter.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwarePurchase"), softwarePurchaseId, new global::System.Guid[] {
                            existing.Id});
            }
        }
        
        /// <summary>
        /// Reads both Ids, then replaces the IsApplicable rule through the ById setter.
        /// </summary>
        public void SetIsApplicableForSoftwarePurchase(SoftwarePurchase softwarePurchase, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForSoftwarePurchaseById(softwarePurchase.Id, isApplicable.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Clear, then form. If childId was already the linked rule, the link is broken and
        /// recreated.
        /// </summary>
        public void SetIsApplicableForSoftwarePurchaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSoftwarePurchase"), parentId, new global::System.Guid[] {
                        childId});
        }
        
        /// <summary>
        /// Object overload for the service desk incidents relation.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Multi-valued read that returns every linked incident as a ServiceDeskIncident array.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "ServiceDeskIncidentsForSoftwarePurchase", global::System.Type.GetType("LorveTra.SoftwarePurchase"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps)));
        }
        
        /// <summary>
        /// Forwards to the ById clear with the purchase Id.
        /// </summary>
        public void ClearServiceDeskIncidentsForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Fetches all linked incidents and unlinks them together.
        /// </summary>
        public void ClearServiceDeskIncidentsForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] existing = this.GetServiceDeskIncidentsForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
            // Skips the break when the read returns null or no incidents.
            if (((existing != null) 
                        && (existing.Length > 0)))
            {
                // One BreakAssociation call covers every fetched incident id.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwarePurchase"), softwarePurchaseId, ServiceHelper.BuildGuidsFromResources(existing));
            }
        }
        
        /// <summary>
        /// Converts the given incidents to ids and removes only those links.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSoftwarePurchase(ServiceDeskIncident[] serviceDeskIncidents, SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForSoftwarePurchaseById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// No prior read. Any non-empty id array is passed straight to BreakAssociation under the
        /// incidents relation Guid.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSoftwarePurchaseById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (((serviceDeskIncidentsIds != null) 
                        && (serviceDeskIncidentsIds.Length > 0)))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwarePurchase"), softwarePurchaseId, serviceDeskIncidentsIds);
            }
        }
        
        /// <summary>
        /// Replaces all incident links with the single given incident.
        /// </summary>
        public void SetServiceDeskIncidentsForSoftwarePurchase(SoftwarePurchase softwarePurchase, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForSoftwarePurchaseById(softwarePurchase.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// With incidents I1 and I2 linked, Set(I3) breaks both through Clear and then links I3,
        /// leaving one incident.
        /// </summary>
        public void SetServiceDeskIncidentsForSoftwarePurchaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskIncidentsForSoftwarePurchaseById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwarePurchase"), parentId, new global::System.Guid[] {
                        childId});
        }

        /// <summary>
        /// Object overload for the IsUpgradable inventory rule relation, single-valued like
        /// IsInstalled and IsApplicable.
        /// </summary>
        public InventoryRule GetIsUpgradableForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Fetches the InventoryRule resources linked under the IsUpgradable name and keeps the
        /// first.
        /// </summary>
        public InventoryRule GetIsUpgradableForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] tmpReturn = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(softwarePurchaseId, "IsUpgradableForSoftwarePurchase", global::System.Type.GetType("LorveTra.SoftwarePurchase"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
            // An empty result gives null. With several results, only the first one is returned.
            if ((tmpReturn.Length > 0))
            {
                return tmpReturn[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards to the ById clear for the IsUpgradable relation.
        /// </summary>
        public void ClearIsUpgradableForSoftwarePurchase(SoftwarePurchase softwarePurchase, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForSoftwarePurchaseById(softwarePurchase.Id, nsName, token, useHttps);
        }
        
        /// <summary>
        /// Reads the current IsUpgradable rule and, when one exists, breaks that single link.
        /// </summary>
        public void ClearIsUpgradableForSoftwarePurchaseById(global::System.Guid softwarePurchaseId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule existing = this.GetIsUpgradableForSoftwarePurchaseById(softwarePurchaseId, nsName, token, useHttps);
            if ((existing != null))
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSoftwarePurchase"), softwarePurchaseId, new global::System.Guid[] {
                            existing.Id});
            }
        }
        
        /// <summary>
        /// Reads the Ids of both objects, so a null argument throws here, and passes them to the
        /// IsUpgradable ById setter.
        /// </summary>
        public void SetIsUpgradableForSoftwarePurchase(SoftwarePurchase softwarePurchase, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForSoftwarePurchaseById(softwarePurchase.Id, isUpgradable.Id, nsName, token, useHttps);
        }
    }
}
