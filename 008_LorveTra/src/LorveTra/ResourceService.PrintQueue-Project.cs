using JalteZa.Components.Default.Security;
using System;
using System.Collections.Generic;

using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Replaces a PrintQueue's #ServiceDeskChange associations with a single one
        /// </summary>
        /// <param name="parentId">Id of the print queue whose list is to be saved</param>
        /// <param name="childId">Id of the #ServiceDeskChange to associate</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetServiceDeskChangesAffectingResourceForPrintQueueById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is fetched before the clear, but the clear opens its own proxy and reads
            // the current list itself. This proxy is used only for the FormAssociation call below.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing first makes this a replace rather than an add. Clear and form are separate
            // remote calls, not one transaction. If FormAssociation fails after the clear
            // succeeds, the print queue is left with no ServiceDeskChange links at all.
            ClearServiceDeskChangesAffectingResourceForPrintQueueById(parentId, nsName, token, useHttps);

            //set new assoc
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPrintQueue"), parentId, new global::System.Guid[] { childId });
        }
        /// <summary>
        /// Gets the #ServiceDeskProblem for a PrintQueue.
        /// </summary>
        /// <param name="printQueue">PrintQueue to query the  #ServiceDeskProblem's for</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is read from printQueue, so a null printQueue throws
            // NullReferenceException before any remote call.
            return GetServiceDeskProblemsForPrintQueueById(printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the #ServiceDeskProblem for a PrintQueue.
        /// </summary>
        /// <param name="printQueueId">Id of the PrintQueue to query the  #ServiceDeskProblem's for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public ServiceDeskProblem[] GetServiceDeskProblemsForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name and both type names are matched by string. Type.GetType
            // resolves "LorveTra.PrintQueue" only while the class keeps that namespace and name.
            // After a rename it returns null rather than failing to compile.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "ServiceDeskProblemsForPrintQueue", Type.GetType("LorveTra.PrintQueue"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the list of #ServiceDeskProblem for a print queue
        /// </summary>
        /// <param name="printQueue">PrintQueue to clear the list of #ServiceDeskProblems for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearServiceDeskProblemsForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used, so a null printQueue throws NullReferenceException here.
            ClearServiceDeskProblemsForPrintQueueById(printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the list of #ServiceDeskProblem for a print queue
        /// </summary>
        /// <param name="printQueueId">Id of the print queue to clear the list of #ServiceDeskProblems for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearServiceDeskProblemsForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This clears every ServiceDeskProblem link for the print queue, whichever caller
            // formed it. It takes a fresh read of the current links, so the set broken is the one
            // on the server at this moment.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // A read followed by a break is two round trips. A link formed by another caller
            // between them survives the clear.
            ServiceDeskProblem[] resources = GetServiceDeskProblemsForPrintQueueById(printQueueId, nsName, token, useHttps);

            // BreakAssociation is sent only when there is something to break. A null or empty
            // result makes the whole method a no-op apart from the read.
            if (resources != null && resources.Length > 0)
            {
                //Kill association(s)
                proxy.BreakAssociation( //break assoc via the conduit
                    EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPrintQueue"), //get the guid for the desired association class
                    printQueueId,
                    ServiceHelper.BuildGuidsFromResources(resources)); //build the guids for the resource ids
            }
        }
        /// <summary>
        /// Removes #ServiceDeskProblem associations from a PrintQueue
        /// </summary>
        /// <param name="serviceDeskProblems">List of resources to break associations with</param>
        /// <param name="printQueue">PrintQueue whose list is to be changed</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void RemoveServiceDeskProblemsForPrintQueue(ServiceDeskProblem[] serviceDeskProblems, PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // BuildGuidsFromResources turns the resource array into ids. The ById overload then
            // decides whether anything is sent.
            RemoveServiceDeskProblemsForPrintQueueById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Removes #ServiceDeskProblem associations from a PrintQueue
        /// </summary>
        /// <param name="serviceDeskProblemsIds">List of ids to break associations with</param>
        /// <param name="printQueueId">Id of the print queue whose list is to be changed</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void RemoveServiceDeskProblemsForPrintQueueById(Guid[] serviceDeskProblemsIds, Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is created even when the id list turns out to be empty and no call
            // follows.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array sends nothing. Ids not currently linked are passed to the
            // service as given; this method does not filter them against the current list.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                //Kill association(s)
                proxy.BreakAssociation( //break assoc via the conduit
                    EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPrintQueue"), //get the guid for the desired association class
                    printQueueId,
                    serviceDeskProblemsIds);
            }
        }
        /// <summary>
        /// Replaces a PrintQueue's #ServiceDeskProblem associations with a single one
        /// </summary>
        /// <param name="printQueue">PrintQueue whose list is to be saved</param>
        /// <param name="serviceDeskProblems">The #ServiceDeskProblem to associate</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetServiceDeskProblemsForPrintQueue(PrintQueue printQueue, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for Id, so a null print queue or null problem throws
            // before anything is cleared.
            SetServiceDeskProblemsForPrintQueueById(printQueue.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces a PrintQueue's #ServiceDeskProblem associations with a single one
        /// </summary>
        /// <param name="parentId">Id of the print queue whose list is to be saved</param>
        /// <param name="childId">Id of the #ServiceDeskProblem to associate</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetServiceDeskProblemsForPrintQueueById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is used only for FormAssociation; the clear gets its own.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear runs before form, so after success the print queue has exactly one
            // ServiceDeskProblem link: childId. If the form call fails, the earlier links are
            // already gone.
            ClearServiceDeskProblemsForPrintQueueById(parentId, nsName, token, useHttps);

            //set new assoc
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPrintQueue"), parentId, new global::System.Guid[] { childId });
        }
        /// <summary>
        /// Gets the #InventoryRule for a PrintQueue.
        /// </summary>
        /// <param name="printQueue">PrintQueue to query the  #InventoryRule for</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public InventoryRule GetIsInstalledForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used, so a null printQueue throws NullReferenceException.
            return GetIsInstalledForPrintQueueById(printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the #InventoryRule for a PrintQueue.
        /// </summary>
        /// <param name="printQueueId">Id of the PrintQueue to query the  #InventoryRule for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public InventoryRule GetIsInstalledForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association is read as an array even though this getter exposes a single
            // InventoryRule.
            InventoryRule[] tempResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "IsInstalledForPrintQueue", Type.GetType("LorveTra.PrintQueue"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // The code reads Length without a null check, so it relies on the helper returning an
            // array, not null.
            if (tempResources.Length > 0)
            {
                // When several rules are linked, only the first is returned, in whatever order the
                // helper supplies them. For example, with two links [A, B] the caller sees A only.
                return tempResources[0];
            }
            // Null means no IsInstalled rule is linked. Callers and the clear below use null as
            // the "nothing to break" signal.
            return null;
        }
        /// <summary>
        /// Clears the #InventoryRule for a print queue
        /// </summary>
        /// <param name="printQueue">PrintQueue to clear the #InventoryRule for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearIsInstalledForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null printQueue throws before any remote call.
            ClearIsInstalledForPrintQueueById(printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the #InventoryRule for a print queue
        /// </summary>
        /// <param name="printQueueId">Id of the print queue to clear the #InventoryRule for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearIsInstalledForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is created even when no link exists and nothing is broken.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // The single-valued getter returns only the first linked rule.
            InventoryRule resource = GetIsInstalledForPrintQueueById(printQueueId, nsName, token, useHttps);

            // Only that first rule's link is broken. With two rules linked, say [A, B], one clear
            // removes A and leaves B, and a later get then returns B.
            if (resource != null)
            {
                //Kill association(s)
                proxy.BreakAssociation( //break assoc via the conduit
                    EnumHelper.GetGuidForEnum("IsInstalledForPrintQueue"), //get the guid for the desired association class
                    printQueueId,
                    new global::System.Guid[] { resource.Id } ); //build the guids for the resource ids
            }
        }
        /// <summary>
        /// Sets a PrintQueue's #InventoryRule
        /// </summary>
        /// <param name="printQueue">PrintQueue whose rule is to be saved</param>
        /// <param name="isInstalled">The #InventoryRule to associate</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetIsInstalledForPrintQueue(PrintQueue printQueue, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null printQueue or null isInstalled throws NullReferenceException on .Id before
            // any remote change.
            SetIsInstalledForPrintQueueById(printQueue.Id, isInstalled.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sets a PrintQueue's #InventoryRule
        /// </summary>
        /// <param name="parentId">Id of the print queue whose rule is to be saved</param>
        /// <param name="childId">Id of the #InventoryRule to associate</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetIsInstalledForPrintQueueById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy serves only the FormAssociation call; the clear opens its own.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear then form makes this a replace. Because the clear breaks only the first linked
            // rule, extra links beyond the first stay in place. The two calls are not atomic: a
            // failed form leaves the old first link already broken.
            ClearIsInstalledForPrintQueueById(parentId, nsName, token, useHttps);

            //set new assoc
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPrintQueue"), parentId, new global::System.Guid[] { childId });
        }
        /// <summary>
        /// Gets the #InventoryRule for a PrintQueue.
        /// </summary>
        /// <param name="printQueue">PrintQueue to query the  #InventoryRule for</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public InventoryRule GetIsApplicableForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null printQueue throws NullReferenceException.
            return GetIsApplicableForPrintQueueById(printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the #InventoryRule for a PrintQueue.
        /// </summary>
        /// <param name="printQueueId">Id of the PrintQueue to query the  #InventoryRule for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public InventoryRule GetIsApplicableForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association is read as an array and narrowed to one result below.
            InventoryRule[] tempResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "IsApplicableForPrintQueue", Type.GetType("LorveTra.PrintQueue"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // Length is read directly, so this depends on the helper never returning null.
            if (tempResources.Length > 0)
            {
                // With more than one linked rule, only the first in the helper's order is
                // returned.
                return tempResources[0];
            }
            // Null signals that no IsApplicable rule is linked. The clear relies on this to skip
            // the break call.
            return null;
        }
        /// <summary>
        /// Clears the #InventoryRule for a print queue
        /// </summary>
        /// <param name="printQueue">PrintQueue to clear the #InventoryRule for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearIsApplicableForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null printQueue throws before any remote call.
            ClearIsApplicableForPrintQueueById(printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the #InventoryRule for a print queue
        /// </summary>
        /// <param name="printQueueId">Id of the print queue to clear the #InventoryRule for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearIsApplicableForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is created even when nothing ends up being broken.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // This yields at most one rule, the first linked.
            InventoryRule resource = GetIsApplicableForPrintQueueById(printQueueId, nsName, token, useHttps);

            // Only the first linked rule is unlinked. Any further IsApplicable links remain after
            // this call.
            if (resource != null)
            {
                //Kill association(s)
                proxy.BreakAssociation( //break assoc via the conduit
                    EnumHelper.GetGuidForEnum("IsApplicableForPrintQueue"), //get the guid for the desired association class
                    printQueueId,
                    new global::System.Guid[] { resource.Id } ); //build the guids for the resource ids
            }
        }
        /// <summary>
        /// Sets a PrintQueue's #InventoryRule
        /// </summary>
        /// <param name="printQueue">PrintQueue whose rule is to be saved</param>
        /// <param name="isApplicable">The #InventoryRule to associate</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetIsApplicableForPrintQueue(PrintQueue printQueue, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for Id, so a null on either side throws before
            // anything changes.
            SetIsApplicableForPrintQueueById(printQueue.Id, isApplicable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sets a PrintQueue's #InventoryRule
        /// </summary>
        /// <param name="parentId">Id of the print queue whose rule is to be saved</param>
        /// <param name="childId">Id of the #InventoryRule to associate</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetIsApplicableForPrintQueueById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This proxy is used only for the final FormAssociation.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // The previous first link is broken before the new one is formed. These are two
            // separate remote calls; if the form fails, the print queue is left without that link.
            ClearIsApplicableForPrintQueueById(parentId, nsName, token, useHttps);

            //set new assoc
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPrintQueue"), parentId, new global::System.Guid[] { childId });
        }
        /// <summary>
        /// Gets the #ServiceDeskIncident for a PrintQueue.
        /// </summary>
        /// <param name="printQueue">PrintQueue to query the  #ServiceDeskIncident's for</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null printQueue throws NullReferenceException.
            return GetServiceDeskIncidentsForPrintQueueById(printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the #ServiceDeskIncident for a PrintQueue.
        /// </summary>
        /// <param name="printQueueId">Id of the PrintQueue to query the  #ServiceDeskIncident's for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name and type names are matched as strings. A renamed class makes
            // Type.GetType return null instead of a compile error.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "ServiceDeskIncidentsForPrintQueue", Type.GetType("LorveTra.PrintQueue"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the list of #ServiceDeskIncident for a print queue
        /// </summary>
        /// <param name="printQueue">PrintQueue to clear the list of #ServiceDeskIncidents for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearServiceDeskIncidentsForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null printQueue throws before any remote call.
            ClearServiceDeskIncidentsForPrintQueueById(printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the list of #ServiceDeskIncident for a print queue
        /// </summary>
        /// <param name="printQueueId">Id of the print queue to clear the list of #ServiceDeskIncidents for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearServiceDeskIncidentsForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is created before knowing whether any link exists.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // This reads the current links fresh, so the clear breaks exactly what the server
            // holds at read time.
            ServiceDeskIncident[] resources = GetServiceDeskIncidentsForPrintQueueById(printQueueId, nsName, token, useHttps);

            // Nothing is sent when the result is null or empty.
            if (resources != null && resources.Length > 0)
            {
                //Kill association(s)
                proxy.BreakAssociation( //break assoc via the conduit
                    EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPrintQueue"), //get the guid for the desired association class
                    printQueueId,
                    ServiceHelper.BuildGuidsFromResources(resources)); //build the guids for the resource ids
            }
        }
        /// <summary>
        /// Removes #ServiceDeskIncident associations from a PrintQueue
        /// </summary>
        /// <param name="serviceDeskIncidents">List of resources to break associations with</param>
        /// <param name="printQueue">PrintQueue whose list is to be changed</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void RemoveServiceDeskIncidentsForPrintQueue(ServiceDeskIncident[] serviceDeskIncidents, PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // BuildGuidsFromResources maps the array to ids; the empty and null check happens in
            // the ById overload.
            RemoveServiceDeskIncidentsForPrintQueueById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Removes #ServiceDeskIncident associations from a PrintQueue
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">List of ids to break associations with</param>
        /// <param name="printQueueId">Id of the print queue whose list is to be changed</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void RemoveServiceDeskIncidentsForPrintQueueById(Guid[] serviceDeskIncidentsIds, Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is created even when the id list is empty.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty array sends nothing. Given ids are passed through unfiltered.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                //Kill association(s)
                proxy.BreakAssociation( //break assoc via the conduit
                    EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPrintQueue"), //get the guid for the desired association class
                    printQueueId,
                    serviceDeskIncidentsIds);
            }
        }
        /// <summary>
        /// Replaces a PrintQueue's #ServiceDeskIncident associations with a single one
        /// </summary>
        /// <param name="printQueue">PrintQueue whose list is to be saved</param>
        /// <param name="serviceDeskIncidents">The #ServiceDeskIncident to associate</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetServiceDeskIncidentsForPrintQueue(PrintQueue printQueue, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null printQueue or null incident throws on .Id before any clear.
            SetServiceDeskIncidentsForPrintQueueById(printQueue.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces a PrintQueue's #ServiceDeskIncident associations with a single one
        /// </summary>
        /// <param name="parentId">Id of the print queue whose list is to be saved</param>
        /// <param name="childId">Id of the #ServiceDeskIncident to associate</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetServiceDeskIncidentsForPrintQueueById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This proxy serves only FormAssociation; the clear uses its own.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing first leaves exactly one ServiceDeskIncident link after success. A failed
            // form after a successful clear leaves none.
            ClearServiceDeskIncidentsForPrintQueueById(parentId, nsName, token, useHttps);

            //set new assoc
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPrintQueue"), parentId, new global::System.Guid[] { childId });
        }
        /// <summary>
        /// Gets the #InventoryRule for a PrintQueue.
        /// </summary>
        /// <param name="printQueue">PrintQueue to query the  #InventoryRule for</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public InventoryRule GetIsUpgradableForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null printQueue throws NullReferenceException.
            return GetIsUpgradableForPrintQueueById(printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the #InventoryRule for a PrintQueue.
        /// </summary>
        /// <param name="printQueueId">Id of the PrintQueue to query the  #InventoryRule for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public InventoryRule GetIsUpgradableForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association is read as an array and narrowed to one result.
            InventoryRule[] tempResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "IsUpgradableForPrintQueue", Type.GetType("LorveTra.PrintQueue"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // Length is read without a null check, so the helper must return an array.
            if (tempResources.Length > 0)
            {
                // Only the first linked rule, in the helper's order, is returned.
                return tempResources[0];
            }
            // Null means no IsUpgradable rule is linked, and the clear then skips the break.
            return null;
        }
        /// <summary>
        /// Clears the #InventoryRule for a print queue
        /// </summary>
        /// <param name="printQueue">PrintQueue to clear the #InventoryRule for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearIsUpgradableForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null printQueue throws before any remote call.
            ClearIsUpgradableForPrintQueueById(printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the #InventoryRule for a print queue
        /// </summary>
        /// <param name="printQueueId">Id of the print queue to clear the #InventoryRule for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearIsUpgradableForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is created even when there is nothing to break.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // This yields the first linked rule only.
            InventoryRule resource = GetIsUpgradableForPrintQueueById(printQueueId, nsName, token, useHttps);

            // Only that one link is broken. Any further IsUpgradable links survive a clear.
            if (resource != null)
            {
                //Kill association(s)
                proxy.BreakAssociation( //break assoc via the conduit
                    EnumHelper.GetGuidForEnum("IsUpgradableForPrintQueue"), //get the guid for the desired association class
                    printQueueId,
                    new global::System.Guid[] { resource.Id } ); //build the guids for the resource ids
            }
        }
        /// <summary>
        /// Sets a PrintQueue's #InventoryRule
        /// </summary>
        /// <param name="printQueue">PrintQueue whose rule is to be saved</param>
        /// <param name="isUpgradable">The #InventoryRule to associate</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetIsUpgradableForPrintQueue(PrintQueue printQueue, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null on either argument throws on .Id before any remote change.
            SetIsUpgradableForPrintQueueById(printQueue.Id, isUpgradable.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sets a PrintQueue's #InventoryRule
        /// </summary>
        /// <param name="parentId">Id of the print queue whose rule is to be saved</param>
        /// <param name="childId">Id of the #InventoryRule to associate</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetIsUpgradableForPrintQueueById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This proxy is used only for the final FormAssociation.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear then form replaces the first link. The two steps are separate remote calls, so
            // a failed form leaves the old link already broken.
            ClearIsUpgradableForPrintQueueById(parentId, nsName, token, useHttps);

            //set new assoc
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPrintQueue"), parentId, new global::System.Guid[] { childId });
        }
        /// <summary>
        /// Gets the #InventoryRule's for a PrintQueue.
        /// </summary>
        /// <param name="printQueue">PrintQueue to query the  #InventoryRule's for</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public InventoryRule[] GetDefaultPackagePolicyForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null printQueue throws NullReferenceException.
            return GetDefaultPackagePolicyForPrintQueueById(printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the #InventoryRule's for a PrintQueue.
        /// </summary>
        /// <param name="printQueueId">Id of the PrintQueue to query the  #InventoryRule's for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public InventoryRule[] GetDefaultPackagePolicyForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Unlike the other InventoryRule associations above, this one is exposed as a full
            // array. Every linked rule is returned, not just the first.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "DefaultPackagePolicyForPrintQueue", Type.GetType("LorveTra.PrintQueue"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the list of #InventoryRule for a print queue
        /// </summary>
        /// <param name="printQueue">PrintQueue to clear the list of #InventoryRules for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearDefaultPackagePolicyForPrintQueue(PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null printQueue throws before any remote call.
            ClearDefaultPackagePolicyForPrintQueueById(printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the list of #InventoryRule for a print queue
        /// </summary>
        /// <param name="printQueueId">Id of the print queue to clear the list of #InventoryRules for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearDefaultPackagePolicyForPrintQueueById(Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is created before knowing whether any link exists.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // This reads the current links fresh, so all of them are broken, not only the first.
            InventoryRule[] resources = GetDefaultPackagePolicyForPrintQueueById(printQueueId, nsName, token, useHttps);

            // Nothing is sent for a null or empty result.
            if (resources != null && resources.Length > 0)
            {
                //Kill association(s)
                proxy.BreakAssociation( //break assoc via the conduit
                    EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPrintQueue"), //get the guid for the desired association class
                    printQueueId,
                    ServiceHelper.BuildGuidsFromResources(resources)); //build the guids for the resource ids
            }
        }
        /// <summary>
        /// Removes #InventoryRule associations from a PrintQueue
        /// </summary>
        /// <param name="defaultPackagePolicy">List of resources to break associations with</param>
        /// <param name="printQueue">PrintQueue whose list is to be changed</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void RemoveDefaultPackagePolicyForPrintQueue(InventoryRule[] defaultPackagePolicy, PrintQueue printQueue, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // BuildGuidsFromResources maps the rules to ids; the ById overload skips null or empty
            // input.
            RemoveDefaultPackagePolicyForPrintQueueById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), printQueue.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Removes #InventoryRule associations from a PrintQueue
        /// </summary>
        /// <param name="defaultPackagePolicyIds">List of ids to break associations with</param>
        /// <param name="printQueueId">Id of the print queue whose list is to be changed</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void RemoveDefaultPackagePolicyForPrintQueueById(Guid[] defaultPackagePolicyIds, Guid printQueueId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is created even when no call follows.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty array sends nothing. Ids are passed as given, without checking them
            // against current links.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                //Kill association(s)
                proxy.BreakAssociation( //break assoc via the conduit
                    EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPrintQueue"), //get the guid for the desired association class
                    printQueueId,
                    defaultPackagePolicyIds);
            }
        }
        /// <summary>
        /// Replaces a PrintQueue's #InventoryRule associations with a single one
        /// </summary>
        /// <param name="printQueue">PrintQueue whose list is to be saved</param>
        /// <param name="defaultPackagePolicy">The #InventoryRule to associate</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetDefaultPackagePolicyForPrintQueue(PrintQueue printQueue, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null printQueue or null rule throws on .Id before anything is cleared.
            SetDefaultPackagePolicyForPrintQueueById(printQueue.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Replaces a PrintQueue's #InventoryRule associations with a single one
        /// </summary>
        /// <param name="parentId">Id of the print queue whose list is to be saved</param>
        /// <param name="childId">Id of the #InventoryRule to associate</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetDefaultPackagePolicyForPrintQueueById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This proxy serves only FormAssociation.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // Every DefaultPackagePolicy link is removed first, so success leaves exactly one,
            // childId. A failed form leaves none.
            ClearDefaultPackagePolicyForPrintQueueById(parentId, nsName, token, useHttps);

            //set new assoc
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPrintQueue"), parentId, new global::System.Guid[] { childId });
        }
        /// <summary>
        /// Gets the #Project's with the specified ids.
        /// </summary>
        /// <param name="ids">Ids of the #Project's to get.</param>
        /// <param name="fetchDataWith">The data classes to fetch with each #Project.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns>The items that were found</returns>
        public Project[] GetProjectByIds(global::System.Guid[] ids, ProjectDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Ids and fetchDataWith are passed straight to the helper. The cast requires the
            // helper to build a Project[], which depends on the "LorveTra.Project" type name
            // resolving.
            return (Project[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.Project"), nsName, token, useHttps);
        }
        /// <summary>
        /// Gets a list of all #Project.
        /// </summary>
        /// <param name="fetchDataWith">The data classes to fetch with each #Project.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public Project[] GetAllProjects(ProjectDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This returns every Project the token can see, with each requested data class. On a
            // large namespace that is one potentially large reply.
            return (Project[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.Project"), fetchDataWith, nsName, token, useHttps);
        }
        /// <summary>
        /// Saves a #Project in the specified Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace.
        /// </summary>
        /// <param name="project">The #Project to save.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns>The id of the #Project that was saved.</returns>
        public Guid SaveProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The same proxy is used for removing an emptied data class and for the final save.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // isNew forces the AssociatedDocuments data class to be sent even when it was never
            // marked dirty. A fresh resource has no prior server state to compare against.
            bool isNew = false;

            //1. if new - get id
            if (project.Id.Equals(Guid.Empty))
            {
                //Call create resource to get guid
                isNew = true;

                // An empty Id marks the project as unsaved. CreateResource makes the server
                // record, and with it the id, so that SaveResource below updates an existing
                // resource.
                Project tempResource =
                    (Project)ServiceHelper.CreateResource(project.Name, project.Description,
                                                                            Type.GetType("LorveTra.Project"), nsName, token, useHttps);


                // The id is set through SetProtectedInfo, under the key "_id", rather than through
                // a property. The ResourceData built next reads the Id from the project, so this
                // must happen before CreateResourceDataFromResource.
                project.SetProtectedInfo("_id", tempResource.Id);
                // Owner and creation fields are copied from the server record so the project
                // object matches what was created. Otherwise the data saved next would carry the
                // caller's unset values.
                project.OwnerNSGUID = tempResource.OwnerNSGUID;
                project.CreateDate = tempResource.CreateDate;
                project.CreatedBy = tempResource.CreatedBy;


            }

            // This is built after the id is assigned, so a new project is saved under the id just
            // created, not under Guid.Empty.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData data = ServiceHelper.CreateResourceDataFromResource(project);

            //loop through the data classes to build the DataClassData[]
            global::System.Collections.ArrayList dcdList = new global::System.Collections.ArrayList();
            // A single rows list is reused and cleared before filling. Today only one data class
            // fills it, but the Clear keeps rows from leaking into the next class if more are
            // added.
            global::System.Collections.ArrayList rows = new global::System.Collections.ArrayList();

            // A null AssociatedDocuments means "leave as is". No data class is sent and the stored
            // documents stay untouched, unlike an empty array, which removes them.
            if (project.AssociatedDocuments != null)
            {
                // An existing project sends documents only when they changed. An unchanged list is
                // left out of ClassData entirely.
                if (isNew || project.IsDirty("AssociatedDocuments"))
                {
                    AssociatedDocuments[] dclass = project.AssociatedDocuments;

                    Alvovio.Workflow.Core.ResourceModelService7.DataClassData dcd = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();

                    dcd.DataClassName = "AssociatedDocuments";
                    dcd.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");

                    // The reused rows list is cleared before filling.
                    rows.Clear();

                    foreach (AssociatedDocuments cdc in dclass)
                    {
                        // Null entries are skipped. For example, an array of 3 with one null sends
                        // 2 rows.
                        if (cdc != null)
                        {
                            rows.Add(cdc.MyDataRow);
                        }
                    }

                    // The emptiness test is on the array length, not on the row count. An array
                    // holding only nulls is therefore not treated as empty and is sent with zero
                    // rows instead of being removed.
                    if (dclass.Length == 0)
                    {
                        //remove dc from resource
                        proxy.RemoveDataClassFromResource(project.Id, dcd.DataClassGUID);
                    }
                    else
                    {
                        // The ArrayList must hold DataClassRowData items. ToArray with that
                        // element type throws InvalidCastException if MyDataRow is anything else.
                        dcd.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])rows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
                    }

                    // The DataClassData is added even after a removal, then with no DataRows set.
                    // Both cases end up in ClassData.
                    dcdList.Add(dcd);
                }
            }

            // ClassData may be empty when documents are null or unchanged. The save then updates
            // only the resource's own fields.
            data.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dcdList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

            //save resource
            try
            {
                // This proxy call is the only remote step whose failure is wrapped here.
                // CreateResource and RemoveDataClassFromResource errors propagate as thrown.
                proxy.SaveResource(data); //save the resource data
            }
            catch (Exception e)
            {
                // The wrapped message carries the project id so a failed save can be traced. For a
                // new project, the resource was already created before this failure.
                throw new Exception(String.Format("Error saving resource: {0} - {1}", "Project", project.Id), e);
            }

            //clear flags
            project.ClearDirtyAttributes();

            // This returns the id from the saved data. For a new project it is the id assigned by
            // CreateResource.
            return data.ResourceGUID;
        }
        /// <summary>
        /// Deletes the specified #Project.
        /// </summary>
        /// <param name="project">The #Project to delete.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void DeleteProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null project throws NullReferenceException.
            DeleteProjectById(project.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Deletes the specified #Project.
        /// </summary>
        /// <param name="projectId">Id of the #Project to delete.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void DeleteProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Deletion is one remote call by id. This method breaks no associations itself first.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            proxy.DeleteResource(projectId);
        }
        /// <summary>
        /// Gets the manager #User for a Project.
        /// </summary>
        /// <param name="project">Project to query the manager #User for</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public User GetManagerForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null project throws NullReferenceException.
            return GetManagerForProjectById(project.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the manager #User for a Project.
        /// </summary>
        /// <param name="projectId">Id of the Project to query the manager #User for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public User GetManagerForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association is read as an array and narrowed to one manager below.
            User[] tempResources = (User[])ServiceHelper.GetAssociatedResourcesForParent(projectId, "ManagerForProject", Type.GetType("LorveTra.Project"), Type.GetType("LorveTra.User"), nsName, token, useHttps);
            // Length is read without a null check, so the helper must return an array.
            if (tempResources.Length > 0)
            {
                // With several users linked as manager, only the first in the helper's order is
                // returned.
                return tempResources[0];
            }
            // Null means no manager is linked; the clear uses this to skip the break.
            return null;
        }
        /// <summary>
        /// Clears the manager #User for a project
        /// </summary>
        /// <param name="project">Project to clear the manager #User for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearManagerForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null project throws before any remote call.
            ClearManagerForProjectById(project.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the manager #User for a project
        /// </summary>
        /// <param name="projectId">Id of the project to clear the manager #User for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearManagerForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is created even when no manager is linked.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // This yields at most one user, the first linked.
            User resource = GetManagerForProjectById(projectId, nsName, token, useHttps);

            // Only that first manager link is broken. Any further ManagerForProject links remain.
            if (resource != null)
            {
                //Kill association(s)
                proxy.BreakAssociation( //break assoc via the conduit
                    EnumHelper.GetGuidForEnum("ManagerForProject"), //get the guid for the desired association class
                    projectId,
                    new global::System.Guid[] { resource.Id } ); //build the guids for the resource ids
            }
        }
        /// <summary>
        /// Sets a Project's manager #User
        /// </summary>
        /// <param name="project">Project whose manager is to be saved</param>
        /// <param name="manager">The #User to set as manager</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetManagerForProject(Project project, User manager, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null project or null manager throws on .Id before any clear.
            SetManagerForProjectById(project.Id, manager.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Sets a Project's manager #User
        /// </summary>
        /// <param name="parentId">Id of the project whose manager is to be saved</param>
        /// <param name="childId">Id of the #User to set as manager</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void SetManagerForProjectById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This proxy is used only for the final FormAssociation.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // The previous first manager is unlinked before the new one is linked. These are two
            // remote calls, so a failed form leaves the project without that manager.
            ClearManagerForProjectById(parentId, nsName, token, useHttps);

            //set new assoc
            proxy.FormAssociation(EnumHelper.GetGuidForEnum("ManagerForProject"), parentId, new global::System.Guid[] { childId });
        }
        /// <summary>
        /// Gets the #ServiceDeskChange for a Project.
        /// </summary>
        /// <param name="project">Project to query the  #ServiceDeskChange's for</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null project throws NullReferenceException.
            return GetServiceDeskChangesAffectingResourceForProjectById(project.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Gets the #ServiceDeskChange for a Project.
        /// </summary>
        /// <param name="projectId">Id of the Project to query the  #ServiceDeskChange's for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        /// <returns></returns>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name and type names are matched as strings. A renamed class makes
            // Type.GetType return null at run time.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(projectId, "ServiceDeskChangesAffectingResourceForProject", Type.GetType("LorveTra.Project"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the list of #ServiceDeskChange for a project
        /// </summary>
        /// <param name="project">Project to clear the list of #ServiceDeskChanges for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearServiceDeskChangesAffectingResourceForProject(Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the Id is used; a null project throws before any remote call.
            ClearServiceDeskChangesAffectingResourceForProjectById(project.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Clears the list of #ServiceDeskChange for a project
        /// </summary>
        /// <param name="projectId">Id of the project to clear the list of #ServiceDeskChanges for.</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void ClearServiceDeskChangesAffectingResourceForProjectById(Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is created before knowing whether any link exists.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // This reads the current links fresh, so all of them are broken.
            ServiceDeskChange[] resources = GetServiceDeskChangesAffectingResourceForProjectById(projectId, nsName, token, useHttps);

            // Nothing is sent for a null or empty result.
            if (resources != null && resources.Length > 0)
            {
                //Kill association(s)
                proxy.BreakAssociation( //break assoc via the conduit
                    EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForProject"), //get the guid for the desired association class
                    projectId,
                    ServiceHelper.BuildGuidsFromResources(resources)); //build the guids for the resource ids
            }
        }
        /// <summary>
        /// Removes #ServiceDeskChange associations from a Project
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResource">List of resources to break associations with</param>
        /// <param name="project">Project whose list is to be changed</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void RemoveServiceDeskChangesAffectingResourceForProject(ServiceDeskChange[] serviceDeskChangesAffectingResource, Project project, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // BuildGuidsFromResources maps the changes to ids; the ById overload skips null or
            // empty input.
            RemoveServiceDeskChangesAffectingResourceForProjectById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), project.Id, nsName, token, useHttps);
        }
        /// <summary>
        /// Removes #ServiceDeskChange associations from a Project
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceIds">List of ids to break associations with</param>
        /// <param name="projectId">Id of the project whose list is to be changed</param>
        /// <param name="nsName">The name of the Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService namespace on the system.</param>
        /// <param name="token">The token of the ProxySecurity trusted user making this request.</param>
        /// <param name="useHttps">Whether or not the caller is specifying that all transmission should occur over https.</param>
        public void RemoveServiceDeskChangesAffectingResourceForProjectById(Guid[] serviceDeskChangesAffectingResourceIds, Guid projectId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The proxy is created even when no call follows.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService proxy = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty array sends nothing. Ids are passed through without checking them
            // against current links.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                //Kill association(s)
                proxy.BreakAssociation( //break assoc via the conduit
                    EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForProject"), //get the guid for the desired association class
                    projectId,
                    serviceDeskChangesAffectingResourceIds);
            }
        }
    }
}
