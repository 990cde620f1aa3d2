using System;
using System.Collections;
using System.Web.Services.Protocols;

namespace LorveTra
{
    using JalteZa.Components.Default.Security;
    using Alvovio.Workflow.Core.ResourceModelService7;

    public partial class ResourceService
    {
        #region Methods for ServiceDeskProblem for Stockroom relation

        public void ClearServiceDeskProblemsForStockroom(Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Throws NullReferenceException when stockroom is null, because Id is read before any
            // service call is made.
            this.ClearServiceDeskProblemsForStockroomById(stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all instances of ServiceDeskProblem associated to Stockroom for one side of the relation,
        /// identified by Id.
        /// </summary>
        /// <param name="stockroomId">Id of the instance whose ServiceDeskProblem should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void ClearServiceDeskProblemsForStockroomById(global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The client is built before the existing links are read, so it is created even when
            // nothing turns out to need breaking.
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // find out if there are any instances assigned to this relation
            ServiceDeskProblem[] resources = this.GetServiceDeskProblemsForStockroomById(stockroomId, nsName, token, useHttps);

            // if there are any instances, break the associations
            if ( resources != null && resources.Length > 0 )
            {
                // Every currently linked problem id goes into a single BreakAssociation call, so
                // one request clears the whole relation however many links there are.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForStockroom"), 
                                     stockroomId, 
                                     ServiceHelper.BuildGuidsFromResources(resources));	
            }
        }

        /// <summary>
        /// Removes specific instances of ServiceDeskProblem for Stockroom association with this instance.
        /// </summary>
        /// <param name="serviceDeskProblems">Instances to be removed from the association.</param>
        /// <param name="stockroom">The instance for wich the association should be removed.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void RemoveServiceDeskProblemsForStockroom(ServiceDeskProblem[] serviceDeskProblems, Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The resource objects are turned into their ids here; the ById overload then skips
            // the call when that id array is null or empty.
            this.RemoveServiceDeskProblemsForStockroomById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes specific instance of ServiceDeskProblem for Stockroom association with this instance.
        /// </summary>
        /// <param name="serviceDeskProblemsIds">The ids of instances to be removed from this relation role.</param>
        /// <param name="stockroomId">Id of the instance whose ServiceDeskProblem should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void RemoveServiceDeskProblemsForStockroomById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is resolved before the id list is checked, so an empty or null list
            // still builds a client but sends no request.
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // make sure there are instances that should be removed
            if ( serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0 )
            {
                // call the web service operation
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForStockroom"), 
                                     stockroomId, 
                                     serviceDeskProblemsIds);	
            }
        }

        /// <summary>
        /// Sets the specified target instance for ServiceDeskProblem to Stockroom relation
        /// </summary>
        /// <param name="stockroom">The instance for whom the target is changed.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        /// <param name="serviceDeskProblems">The target of the relation.</param>
        public void SetServiceDeskProblemsForStockroom(Stockroom stockroom, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so a null stockroom or problem throws
            // here before anything already linked is cleared.
            this.SetServiceDeskProblemsForStockroomById(stockroom.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified target instance for ServiceDeskProblem to Stockroom relation
        /// </summary>
        /// <param name="parentId">Id of the instance whose ServiceDeskProblem should be set.</param>
        /// <param name="childId">Id of the specific instance of ServiceDeskProblem to be set.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void SetServiceDeskProblemsForStockroomById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // This call fetches the current links through the service again, so one Set costs up
            // to three round trips: the read, the break and the form.
            ClearServiceDeskProblemsForStockroomById(parentId, nsName, token, useHttps);

            // call the webservice operation
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForStockroom"),
                                parentId,
                                new Guid[]{childId});
        }
        #endregion

        #region Methods for InventoryRule for IsInstalledForStockroom relation
        /// <summary>
        /// Returns the target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="stockroom">The instance whose target should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public InventoryRule GetIsInstalledForStockroom(Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule)this.GetIsInstalledForStockroomById(stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="stockroomId">Id of the instance whose target should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public InventoryRule GetIsInstalledForStockroomById(global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the first element of the returned array is used. The array is indexed without a
            // null check, so this relies on the helper returning an empty array rather than null
            // when nothing is linked.
            InventoryRule[] retVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(stockroomId, "IsInstalledForStockroom", typeof(Stockroom), typeof(InventoryRule), nsName, token, useHttps);
            // An empty result maps to null, so callers test for null rather than for an empty
            // array.
            if(retVal.Length > 0)
            {
                // If the server reports more than one rule for this single-valued role, only the
                // first is returned and the others are ignored.
                return retVal[0];
            }
            return null;
        }

        /// <summary>
        /// Clears all instances of InventoryRule associated to Stockroom for one side of the relation,
        /// identified by Id.
        /// </summary>
        /// <param name="stockroom">The instance whose InventoryRule should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void ClearIsInstalledForStockroom(Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsInstalledForStockroomById(stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all instances of InventoryRule associated to Stockroom for one side of the relation,
        /// identified by Id.
        /// </summary>
        /// <param name="stockroomId">Id of the instance whose InventoryRule should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void ClearIsInstalledForStockroomById(global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The client is resolved before the lookup, even when the lookup finds nothing to
            // break.
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // find out if there are any instances assigned to this relation
            InventoryRule resource = (InventoryRule)this.GetIsInstalledForStockroomById(stockroomId, nsName, token, useHttps);

            // if there are any instances, break the associations
            if ( resource != null)
            {
                // Only the one rule returned by the getter is unlinked. Any further rules beyond
                // the first stay linked after this call.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForStockroom"), 
                                     stockroomId, 
                                     new global::System.Guid[]{resource.Id});	
            }
        }

        /// <summary>
        /// Sets the specified target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="stockroom">The instance for whom the target is changed.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        /// <param name="isInstalled">The target of the relation.</param>
        public void SetIsInstalledForStockroom(Stockroom stockroom, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null stockroom or null rule throws NullReferenceException here, before any service
            // call is made.
            this.SetIsInstalledForStockroomById(stockroom.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="parentId">Id of the instance whose InventoryRule should be set.</param>
        /// <param name="childId">Id of the specific instance of InventoryRule to be set.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void SetIsInstalledForStockroomById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing first keeps this role single-valued: the stockroom ends up linked to
            // childId alone. Passing the rule that is already linked still breaks that link and
            // then forms it again.
            ClearIsInstalledForStockroomById(parentId, nsName, token, useHttps);

            // call the webservice operation
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForStockroom"),
                                parentId,
                                new Guid[]{childId});
        }
        #endregion

        #region Methods for InventoryRule for IsApplicableForStockroom relation
        /// <summary>
        /// Returns the target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="stockroom">The instance whose target should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public InventoryRule GetIsApplicableForStockroom(Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule)this.GetIsApplicableForStockroomById(stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="stockroomId">Id of the instance whose target should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public InventoryRule GetIsApplicableForStockroomById(global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The same first-element rule applies as for IsInstalled: an empty result gives null,
            // and any links after the first are ignored.
            InventoryRule[] retVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(stockroomId, "IsApplicableForStockroom", typeof(Stockroom), typeof(InventoryRule), nsName, token, useHttps);
            if(retVal.Length > 0)
            {
                return retVal[0];
            }
            return null;
        }

        /// <summary>
        /// Clears all instances of InventoryRule associated to Stockroom for one side of the relation,
        /// identified by Id.
        /// </summary>
        /// <param name="stockroom">The instance whose InventoryRule should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void ClearIsApplicableForStockroom(Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsApplicableForStockroomById(stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all instances of InventoryRule associated to Stockroom for one side of the relation,
        /// identified by Id.
        /// </summary>
        /// <param name="stockroomId">Id of the instance whose InventoryRule should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void ClearIsApplicableForStockroomById(global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // find out if there are any instances assigned to this relation
            InventoryRule resource = (InventoryRule)this.GetIsApplicableForStockroomById(stockroomId, nsName, token, useHttps);

            // if there are any instances, break the associations
            if ( resource != null)
            {
                // Only the single rule found by the getter is unlinked.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForStockroom"), 
                                     stockroomId, 
                                     new global::System.Guid[]{resource.Id});	
            }
        }

        /// <summary>
        /// Sets the specified target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="stockroom">The instance for whom the target is changed.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        /// <param name="isApplicable">The target of the relation.</param>
        public void SetIsApplicableForStockroom(Stockroom stockroom, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForStockroomById(stockroom.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="parentId">Id of the instance whose InventoryRule should be set.</param>
        /// <param name="childId">Id of the specific instance of InventoryRule to be set.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void SetIsApplicableForStockroomById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear and form are separate calls, so a failure in FormAssociation leaves the
            // stockroom with no applicable rule.
            ClearIsApplicableForStockroomById(parentId, nsName, token, useHttps);

            // call the webservice operation
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForStockroom"),
                                parentId,
                                new Guid[]{childId});
        }
        #endregion

        #region Methods for ServiceDeskIncident for Stockroom relation

        /// <summary>
        /// Returns instances of ServiceDeskIncident associated to Stockroom for a specific relation role.
        /// </summary>
        /// <param name="stockroom">The instance whose ServiceDeskIncident should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForStockroom(Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForStockroomById(stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns instances of ServiceDeskIncident associated to Stockroom for a specific relation role.
        /// </summary>
        /// <param name="stockroomId">Id of the instance whose ServiceDeskIncident should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForStockroomById(global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The cast assumes the helper returns an array typed as ServiceDeskIncident[]; a
            // differently typed array would throw InvalidCastException.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(stockroomId, "ServiceDeskIncidentsForStockroom", typeof(Stockroom), typeof(ServiceDeskIncident), nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForStockroom(Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskIncidentsForStockroomById(stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all instances of ServiceDeskIncident associated to Stockroom for one side of the relation,
        /// identified by Id.
        /// </summary>
        /// <param name="stockroomId">Id of the instance whose ServiceDeskIncident should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void ClearServiceDeskIncidentsForStockroomById(global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // find out if there are any instances assigned to this relation
            ServiceDeskIncident[] resources = this.GetServiceDeskIncidentsForStockroomById(stockroomId, nsName, token, useHttps);

            // if there are any instances, break the associations
            if ( resources != null && resources.Length > 0 )
            {
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForStockroom"), 
                                     stockroomId, 
                                     ServiceHelper.BuildGuidsFromResources(resources));	
            }
        }

        /// <summary>
        /// Removes specific instances of ServiceDeskIncident for Stockroom association with this instance.
        /// </summary>
        /// <param name="serviceDeskIncidents">Instances to be removed from the association.</param>
        /// <param name="stockroom">The instance for wich the association should be removed.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void RemoveServiceDeskIncidentsForStockroom(ServiceDeskIncident[] serviceDeskIncidents, Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskIncidentsForStockroomById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes specific instance of ServiceDeskIncident for Stockroom association with this instance.
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">The ids of instances to be removed from this relation role.</param>
        /// <param name="stockroomId">Id of the instance whose ServiceDeskIncident should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void RemoveServiceDeskIncidentsForStockroomById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // make sure there are instances that should be removed
            if ( serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0 )
            {
                // call the web service operation
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForStockroom"), 
                                     stockroomId, 
                                     serviceDeskIncidentsIds);	
            }
        }

        /// <summary>
        /// Sets the specified target instance for ServiceDeskIncident to Stockroom relation
        /// </summary>
        /// <param name="stockroom">The instance for whom the target is changed.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        /// <param name="serviceDeskIncidents">The target of the relation.</param>
        public void SetServiceDeskIncidentsForStockroom(Stockroom stockroom, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForStockroomById(stockroom.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified target instance for ServiceDeskIncident to Stockroom relation
        /// </summary>
        /// <param name="parentId">Id of the instance whose ServiceDeskIncident should be set.</param>
        /// <param name="childId">Id of the specific instance of ServiceDeskIncident to be set.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void SetServiceDeskIncidentsForStockroomById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // Set replaces every linked incident with the single childId, unlike Remove, which
            // drops only the ids it is given.
            ClearServiceDeskIncidentsForStockroomById(parentId, nsName, token, useHttps);

            // call the webservice operation
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForStockroom"),
                                parentId,
                                new Guid[]{childId});
        }
        #endregion

        #region Methods for InventoryRule for IsUpgradableForStockroom relation
        /// <summary>
        /// Returns the target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="stockroom">The instance whose target should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public InventoryRule GetIsUpgradableForStockroom(Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule)this.GetIsUpgradableForStockroomById(stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="stockroomId">Id of the instance whose target should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public InventoryRule GetIsUpgradableForStockroomById(global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the first linked rule is taken; with no links this returns null.
            InventoryRule[] retVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(stockroomId, "IsUpgradableForStockroom", typeof(Stockroom), typeof(InventoryRule), nsName, token, useHttps);
            if(retVal.Length > 0)
            {
                return retVal[0];
            }
            return null;
        }

        /// <summary>
        /// Clears all instances of InventoryRule associated to Stockroom for one side of the relation,
        /// identified by Id.
        /// </summary>
        /// <param name="stockroom">The instance whose InventoryRule should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void ClearIsUpgradableForStockroom(Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearIsUpgradableForStockroomById(stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all instances of InventoryRule associated to Stockroom for one side of the relation,
        /// identified by Id.
        /// </summary>
        /// <param name="stockroomId">Id of the instance whose InventoryRule should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void ClearIsUpgradableForStockroomById(global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // find out if there are any instances assigned to this relation
            InventoryRule resource = (InventoryRule)this.GetIsUpgradableForStockroomById(stockroomId, nsName, token, useHttps);

            // if there are any instances, break the associations
            if ( resource != null)
            {
                // Only one rule id is broken, matching the single value the getter returns.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForStockroom"), 
                                     stockroomId, 
                                     new global::System.Guid[]{resource.Id});	
            }
        }

        /// <summary>
        /// Sets the specified target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="stockroom">The instance for whom the target is changed.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        /// <param name="isUpgradable">The target of the relation.</param>
        public void SetIsUpgradableForStockroom(Stockroom stockroom, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForStockroomById(stockroom.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="parentId">Id of the instance whose InventoryRule should be set.</param>
        /// <param name="childId">Id of the specific instance of InventoryRule to be set.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void SetIsUpgradableForStockroomById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // The existing rule is cleared first so that exactly one upgradable rule remains
            // linked.
            ClearIsUpgradableForStockroomById(parentId, nsName, token, useHttps);

            // call the webservice operation
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForStockroom"),
                                parentId,
                                new Guid[]{childId});
        }
        #endregion

        #region Methods for InventoryRule for DefaultPackagePolicyForStockroom relation

        /// <summary>
        /// Returns instances of InventoryRule associated to Stockroom for a specific relation role.
        /// </summary>
        /// <param name="stockroom">The instance whose InventoryRule should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public InventoryRule[] GetDefaultPackagePolicyForStockroom(Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForStockroomById(stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns instances of InventoryRule associated to Stockroom for a specific relation role.
        /// </summary>
        /// <param name="stockroomId">Id of the instance whose InventoryRule should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public InventoryRule[] GetDefaultPackagePolicyForStockroomById(global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This role is multi-valued, so the whole array is returned rather than its first
            // element.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(stockroomId, "DefaultPackagePolicyForStockroom", typeof(Stockroom), typeof(InventoryRule), nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForStockroom(Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearDefaultPackagePolicyForStockroomById(stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all instances of InventoryRule associated to Stockroom for one side of the relation,
        /// identified by Id.
        /// </summary>
        /// <param name="stockroomId">Id of the instance whose InventoryRule should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void ClearDefaultPackagePolicyForStockroomById(global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // find out if there are any instances assigned to this relation
            InventoryRule[] resources = this.GetDefaultPackagePolicyForStockroomById(stockroomId, nsName, token, useHttps);

            // if there are any instances, break the associations
            if ( resources != null && resources.Length > 0 )
            {
                // All linked rules are broken in one call.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForStockroom"), 
                                     stockroomId, 
                                     ServiceHelper.BuildGuidsFromResources(resources));	
            }
        }

        /// <summary>
        /// Removes specific instances of InventoryRule for Stockroom association with this instance.
        /// </summary>
        /// <param name="defaultPackagePolicy">Instances to be removed from the association.</param>
        /// <param name="stockroom">The instance for wich the association should be removed.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void RemoveDefaultPackagePolicyForStockroom(InventoryRule[] defaultPackagePolicy, Stockroom stockroom, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveDefaultPackagePolicyForStockroomById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), stockroom.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes specific instance of InventoryRule for Stockroom association with this instance.
        /// </summary>
        /// <param name="defaultPackagePolicyIds">The ids of instances to be removed from this relation role.</param>
        /// <param name="stockroomId">Id of the instance whose InventoryRule should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void RemoveDefaultPackagePolicyForStockroomById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid stockroomId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // make sure there are instances that should be removed
            if ( defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0 )
            {
                // call the web service operation
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForStockroom"), 
                                     stockroomId, 
                                     defaultPackagePolicyIds);	
            }
        }

        /// <summary>
        /// Sets the specified target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="stockroom">The instance for whom the target is changed.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        /// <param name="defaultPackagePolicy">The target of the relation.</param>
        public void SetDefaultPackagePolicyForStockroom(Stockroom stockroom, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForStockroomById(stockroom.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified target instance for InventoryRule to Stockroom relation
        /// </summary>
        /// <param name="parentId">Id of the instance whose InventoryRule should be set.</param>
        /// <param name="childId">Id of the specific instance of InventoryRule to be set.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void SetDefaultPackagePolicyForStockroomById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // Even though this role can hold many rules, Set clears them all and leaves only
            // childId. Use a Form-style call elsewhere to add a rule without dropping the others.
            ClearDefaultPackagePolicyForStockroomById(parentId, nsName, token, useHttps);

            // call the webservice operation
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForStockroom"),
                                parentId,
                                new Guid[]{childId});
        }
        #endregion

        #region Methods for Subnet
        public Subnet[] GetSubnetByIds(global::System.Guid[] ids, SubnetDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Subnet[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(Subnet), nsName, token, useHttps);
        }

        public Subnet[] GetAllSubnets(SubnetDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (Subnet[])ServiceHelper.GetAllResourcesOfType(typeof(Subnet), fetchDataWith, nsName, token, useHttps);
        }

        public global::System.Guid SaveSubnet(Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // determine if the object being saved is a new resource
            bool isNew = false;

            // if the object being saved doesn't have an Id, create a new resource
            if( subnet.Id.Equals(global::System.Guid.Empty) )
            {
                // create a new resource
                isNew = true;
                Subnet tmpSaveResource = (Subnet)ServiceHelper.CreateResource(
                                                    subnet.Name,
                                                    subnet.Description,
                                                    typeof(Subnet), 
                                                    nsName, 
                                                    token, 
                                                    useHttps);
                // copy protected props
                subnet.SetProtectedInfo("_id", tmpSaveResource.Id);
                // The owner and creation fields are copied from the server's record so the
                // ResourceData built next carries them instead of blanks.
                subnet.OwnerNSGUID = tmpSaveResource.OwnerNSGUID;
                subnet.CreateDate = tmpSaveResource.CreateDate;
                subnet.CreatedBy = tmpSaveResource.CreatedBy;
            }

            // This is built after the id is filled in, so for a new subnet it refers to the
            // resource just created.
            ResourceData data = ServiceHelper.CreateResourceDataFromResource(subnet);

            // array list for holding dataclassdata objects
            ArrayList al = new ArrayList();
            ArrayList allNullProps = new ArrayList();

            DataClassData tmpD_Subnet;
            D_Subnet d_Subnet;
            if ( subnet.D_Subnet != null )
            {
                // New subnets always send their data class. Existing ones send it only when it was
                // changed, which avoids rewriting unchanged rows.
                if ( isNew || subnet.IsDirty("D_Subnet") )
                {
                    d_Subnet = subnet.D_Subnet;
                    tmpD_Subnet = new DataClassData();
                    tmpD_Subnet.DataClassName = "D_Subnet";
                    tmpD_Subnet.DataClassGUID = EnumHelper.GetGuidForEnum("D_Subnet");
                    // Exactly one row is sent for this data class.
                    tmpD_Subnet.DataRows = new DataClassRowData[]{d_Subnet.MyDataRow};
                    al.Add(tmpD_Subnet);
                }
            }

            // When nothing is dirty, ClassData is an empty array and only the base resource data
            // is saved.
            data.ClassData = (DataClassData[])al.ToArray(typeof(DataClassData));
            try
            {
                rms.SaveResource(data);
            }
            catch( Exception srex )
            {
                // The original error is kept as the inner exception; the message adds the type
                // name and id. For a new subnet the resource already exists by this point, so a
                // failed save can leave it created without its data.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "Subnet", subnet.Id), srex);
            }

            // Dirty flags are cleared only after a successful save, so a failed save keeps the
            // changes marked for a retry.
            subnet.ClearDirtyAttributes();
            
            if( isNew )
            {
                isNew = true;
                tmpD_Subnet = new DataClassData();
            }
            // The returned Guid comes from data, which was built from subnet after any new id was
            // assigned.
            return data.ResourceGUID;
        }

        public void DeleteSubnet(Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.DeleteSubnetById(subnet.Id, nsName, token, useHttps);
        }

        public void DeleteSubnetById(global::System.Guid subnetId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Deletion is by id alone; the local Subnet object is left untouched.
            rms.DeleteResource(subnetId);
        }
        #endregion

        #region Methods for ServiceDeskChange for Subnet relation

        /// <summary>
        /// Returns instances of ServiceDeskChange associated to Subnet for a specific relation role.
        /// </summary>
        /// <param name="subnet">The instance whose ServiceDeskChange should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSubnet(Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskChangesAffectingResourceForSubnetById(subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns instances of ServiceDeskChange associated to Subnet for a specific relation role.
        /// </summary>
        /// <param name="subnetId">Id of the instance whose ServiceDeskChange should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSubnetById(global::System.Guid subnetId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The relation name string must match a name EnumHelper can resolve, since the same
            // text keys the association Guid below.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(subnetId, "ServiceDeskChangesAffectingResourceForSubnet", typeof(Subnet), typeof(ServiceDeskChange), nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForSubnet(Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskChangesAffectingResourceForSubnetById(subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all instances of ServiceDeskChange associated to Subnet for one side of the relation,
        /// identified by Id.
        /// </summary>
        /// <param name="subnetId">Id of the instance whose ServiceDeskChange should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void ClearServiceDeskChangesAffectingResourceForSubnetById(global::System.Guid subnetId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // find out if there are any instances assigned to this relation
            ServiceDeskChange[] resources = this.GetServiceDeskChangesAffectingResourceForSubnetById(subnetId, nsName, token, useHttps);

            // if there are any instances, break the associations
            if ( resources != null && resources.Length > 0 )
            {
                // All linked changes are broken in one request.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSubnet"), 
                                     subnetId, 
                                     ServiceHelper.BuildGuidsFromResources(resources));	
            }
        }

        /// <summary>
        /// Removes specific instances of ServiceDeskChange for Subnet association with this instance.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResource">Instances to be removed from the association.</param>
        /// <param name="subnet">The instance for wich the association should be removed.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void RemoveServiceDeskChangesAffectingResourceForSubnet(ServiceDeskChange[] serviceDeskChangesAffectingResource, Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskChangesAffectingResourceForSubnetById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes specific instance of ServiceDeskChange for Subnet association with this instance.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceIds">The ids of instances to be removed from this relation role.</param>
        /// <param name="subnetId">Id of the instance whose ServiceDeskChange should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void RemoveServiceDeskChangesAffectingResourceForSubnetById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid subnetId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // make sure there are instances that should be removed
            if ( serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0 )
            {
                // call the web service operation
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSubnet"), 
                                     subnetId, 
                                     serviceDeskChangesAffectingResourceIds);	
            }
        }

        /// <summary>
        /// Sets the specified target instance for ServiceDeskChange to Subnet relation
        /// </summary>
        /// <param name="subnet">The instance for whom the target is changed.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        /// <param name="serviceDeskChangesAffectingResource">The target of the relation.</param>
        public void SetServiceDeskChangesAffectingResourceForSubnet(Subnet subnet, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskChangesAffectingResourceForSubnetById(subnet.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified target instance for ServiceDeskChange to Subnet relation
        /// </summary>
        /// <param name="parentId">Id of the instance whose ServiceDeskChange should be set.</param>
        /// <param name="childId">Id of the specific instance of ServiceDeskChange to be set.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void SetServiceDeskChangesAffectingResourceForSubnetById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // Set leaves exactly one linked change, childId; other changes that affected this
            // subnet are unlinked.
            ClearServiceDeskChangesAffectingResourceForSubnetById(parentId, nsName, token, useHttps);

            // call the webservice operation
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSubnet"),
                                parentId,
                                new Guid[]{childId});
        }
        #endregion

        #region Methods for ServiceDeskProblem for Subnet relation

        /// <summary>
        /// Returns instances of ServiceDeskProblem associated to Subnet for a specific relation role.
        /// </summary>
        /// <param name="subnet">The instance whose ServiceDeskProblem should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSubnet(Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskProblemsForSubnetById(subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns instances of ServiceDeskProblem associated to Subnet for a specific relation role.
        /// </summary>
        /// <param name="subnetId">Id of the instance whose ServiceDeskProblem should be returned.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForSubnetById(global::System.Guid subnetId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returns every linked problem for the subnet, so the result may be empty.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(subnetId, "ServiceDeskProblemsForSubnet", typeof(Subnet), typeof(ServiceDeskProblem), nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForSubnet(Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.ClearServiceDeskProblemsForSubnetById(subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears all instances of ServiceDeskProblem associated to Subnet for one side of the relation,
        /// identified by Id.
        /// </summary>
        /// <param name="subnetId">Id of the instance whose ServiceDeskProblem should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void ClearServiceDeskProblemsForSubnetById(global::System.Guid subnetId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // find out if there are any instances assigned to this relation
            ServiceDeskProblem[] resources = this.GetServiceDeskProblemsForSubnetById(subnetId, nsName, token, useHttps);

            // if there are any instances, break the associations
            if ( resources != null && resources.Length > 0 )
            {
                // All linked problems are broken in one call, keyed by the
                // ServiceDeskProblemsForSubnet relation.
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSubnet"), 
                                     subnetId, 
                                     ServiceHelper.BuildGuidsFromResources(resources));	
            }
        }

        /// <summary>
        /// Removes specific instances of ServiceDeskProblem for Subnet association with this instance.
        /// </summary>
        /// <param name="serviceDeskProblems">Instances to be removed from the association.</param>
        /// <param name="subnet">The instance for wich the association should be removed.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void RemoveServiceDeskProblemsForSubnet(ServiceDeskProblem[] serviceDeskProblems, Subnet subnet, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.RemoveServiceDeskProblemsForSubnetById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), subnet.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes specific instance of ServiceDeskProblem for Subnet association with this instance.
        /// </summary>
        /// <param name="serviceDeskProblemsIds">The ids of instances to be removed from this relation role.</param>
        /// <param name="subnetId">Id of the instance whose ServiceDeskProblem should be removed from a relation</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        public void RemoveServiceDeskProblemsForSubnetById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid subnetId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

            // make sure there are instances that should be removed
            if ( serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0 )
            {
                // call the web service operation
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSubnet"), 
                                     subnetId, 
                                     serviceDeskProblemsIds);	
            }
        }

        /// <summary>
        /// Sets the specified target instance for ServiceDeskProblem to Subnet relation
        /// </summary>
        /// <param name="subnet">The instance for whom the target is changed.</param>
        /// <param name="nsName">The proxyservice used to call the operation. The proxy will automatically put together the service endpoint from this parameter.</param>
        /// <param name="token">An identity token used to identify the instance to the target service when a cross-domain call is placed.</param>
        /// <param name="useHttps">Make this operation cal through the HTTPS service endpoint.</param>
        /// <param name="serviceDeskProblems">The target of the relation.</param>
        public void SetServiceDeskProblemsForSubnet(Subnet subnet, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null subnet or null problem throws on the Id access before any service call.
            this.SetServiceDeskProblemsForSubnetById(subnet.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }
        #endregion
    }
}
