using System;

using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;
using System.Web.Services;


namespace LorveTra
{
    public partial class ResourceService
    {

        /// <summary>
        /// Removes the association between the specified resources.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResource">The related resource.</param>
        /// <param name="receiveItemsPageParameters">The resource.</param>
        public void RemoveServiceDeskChangesAffectingResourceForReceiveItemsPageParameters( ServiceDeskChange[] serviceDeskChangesAffectingResource, ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The IDs are built from the whole array, so every element must be non-null. A null
            // entry would fail here, before the empty-list check in the ById overload is ever
            // reached.
            RemoveServiceDeskChangesAffectingResourceForReceiveItemsPageParametersById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the association between the specified resources.
        /// </summary>
        /// <param name="serviceDeskChangesAffectingResourceIds">The IDs of the related resource.</param>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public void RemoveServiceDeskChangesAffectingResourceForReceiveItemsPageParametersById( Guid[] serviceDeskChangesAffectingResourceIds, Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service is obtained even when the ID list turns out to be empty, although no
            // call is then made on it.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if ( null != serviceDeskChangesAffectingResourceIds && serviceDeskChangesAffectingResourceIds.Length > 0 )
            {
                // The association GUID is looked up by name. The name must match the one used by
                // the Set method for this association, or they would act on different links.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForReceiveItemsPageParameters"), receiveItemsPageParametersId, serviceDeskChangesAffectingResourceIds);
            }
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        /// <param name="serviceDeskChangesAffectingResource">The child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetServiceDeskChangesAffectingResourceForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Both arguments are dereferenced for their Id, so a null parent or child throws
            // NullReferenceException before any remote call is made.
            SetServiceDeskChangesAffectingResourceForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="parentId">The ID of the parent resource.</param>
        /// <param name="childId">The ID of the child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetServiceDeskChangesAffectingResourceForReceiveItemsPageParametersById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
 
            // Clearing must come before forming the new link. Running these in the other order
            // would break the link that was just made. The two remote calls are not done together,
            // so if FormAssociation fails after the clear, the parent is left with no linked
            // change at all.
            ClearServiceDeskChangesAffectingResourceForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);

            // A single-element array is passed, so after this call exactly one change is linked to
            // the parent, even though the association itself can hold many.
            service.FormAssociation( EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForReceiveItemsPageParameters") , parentId ,new Guid[] {childId} );
        }



        /// <summary>
        /// Returns the associated resources for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null parent throws NullReferenceException here.
            return GetServiceDeskProblemsForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the associated resources for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public ServiceDeskProblem[] GetServiceDeskProblemsForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Casting through object lets the compiler accept the conversion from the helper's
            // return type. The real check happens at run time: the call throws
            // InvalidCastException unless the returned array's element type is ServiceDeskProblem
            // or a type derived from it.
            return (ServiceDeskProblem[])(object)ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "ServiceDeskProblemsForReceiveItemsPageParameters", typeof(ReceiveItemsPageParameters), typeof(ServiceDeskProblem), nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public void ClearServiceDeskProblemsForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public void ClearServiceDeskProblemsForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The current links are fetched first because BreakAssociation needs explicit child
            // IDs.
            ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps);

            // Nothing is sent to the service when no problems are linked.
            if ( null != serviceDeskProblems && serviceDeskProblems.Length > 0 )
            {
                // All problems currently linked are unlinked in a single call.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForReceiveItemsPageParameters"), receiveItemsPageParametersId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
            }
        }

        /// <summary>
        /// Removes the association between the specified resources.
        /// </summary>
        /// <param name="serviceDeskProblems">The related resource.</param>
        /// <param name="receiveItemsPageParameters">The resource.</param>
        public void RemoveServiceDeskProblemsForReceiveItemsPageParameters( ServiceDeskProblem[] serviceDeskProblems, ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Every element must be non-null, because IDs are built from each resource here.
            RemoveServiceDeskProblemsForReceiveItemsPageParametersById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the association between the specified resources.
        /// </summary>
        /// <param name="serviceDeskProblemsIds">The IDs of the related resource.</param>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public void RemoveServiceDeskProblemsForReceiveItemsPageParametersById( Guid[] serviceDeskProblemsIds, Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty list makes the call a no-op.
            if ( null != serviceDeskProblemsIds && serviceDeskProblemsIds.Length > 0 )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForReceiveItemsPageParameters"), receiveItemsPageParametersId, serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        /// <param name="serviceDeskProblems">The child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetServiceDeskProblemsForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // This replaces all linked problems with the single one given.
            SetServiceDeskProblemsForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="parentId">The ID of the parent resource.</param>
        /// <param name="childId">The ID of the child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetServiceDeskProblemsForReceiveItemsPageParametersById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
 
            // Every problem is unlinked before the new link is made, so exactly one problem
            // remains afterwards.
            ClearServiceDeskProblemsForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);

            // If this fails after the clear, the parent is left with no linked problems.
            service.FormAssociation( EnumHelper.GetGuidForEnum("ServiceDeskProblemsForReceiveItemsPageParameters") , parentId ,new Guid[] {childId} );
        }


        /// <summary>
        /// Returns the associated resource for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public InventoryRule GetIsInstalledForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the associated resource for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public InventoryRule GetIsInstalledForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name passed here must be the same string used by the Clear and Set
            // methods below. Otherwise reads and writes would act on different associations.
            InventoryRule[] resources = (InventoryRule[])(object)ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "IsInstalledForReceiveItemsPageParameters", typeof(ReceiveItemsPageParameters), typeof(InventoryRule), nsName, token, useHttps);
            // An empty result is reported to callers as null, not as an empty array.
            if ( resources.Length == 0 )
            {
                return null;
            }
            // Only the first linked rule is returned. If the association holds more than one rule,
            // the rest are not visible through this method.
            return resources[0];
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public void ClearIsInstalledForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public void ClearIsInstalledForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // This reuses the single-value getter, so only the first linked rule is found and
            // unlinked. Any further rules linked under the same association stay in place.
            InventoryRule inventoryRule = GetIsInstalledForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps);
            // When nothing is linked, no remote BreakAssociation call is made.
            if ( null != inventoryRule )
            {
                // The single found rule is wrapped in a one-element array because BreakAssociation
                // takes a list of child IDs.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForReceiveItemsPageParameters"), receiveItemsPageParametersId, new Guid[] { inventoryRule.Id });
            }
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        /// <param name="isInstalled">The child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetIsInstalledForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null parent or rule throws NullReferenceException when its Id is read.
            SetIsInstalledForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="parentId">The ID of the parent resource.</param>
        /// <param name="childId">The ID of the child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetIsInstalledForReceiveItemsPageParametersById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
 
            // The old rule is unlinked before the new one is linked. This keeps at most one rule
            // under this association through these methods. If FormAssociation then fails, the
            // parent is left with no rule.
            ClearIsInstalledForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);

            // The new child is linked even if it is the same rule that was just unlinked. The net
            // effect is that it is re-linked.
            service.FormAssociation( EnumHelper.GetGuidForEnum("IsInstalledForReceiveItemsPageParameters") , parentId ,new Guid[] {childId} );
        }


        /// <summary>
        /// Returns the associated resource for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public InventoryRule GetIsApplicableForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the associated resource for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public InventoryRule GetIsApplicableForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The returned array is read without a null check, so the helper is relied on to
            // return an empty array rather than null when nothing is linked.
            InventoryRule[] resources = (InventoryRule[])(object)ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "IsApplicableForReceiveItemsPageParameters", typeof(ReceiveItemsPageParameters), typeof(InventoryRule), nsName, token, useHttps);
            // An empty result becomes null, which the Clear method uses to decide whether anything
            // needs unlinking.
            if ( resources.Length == 0 )
            {
                return null;
            }
            // Only the first element is returned. With two linked rules, for example, the second
            // is ignored here and also survives a Clear.
            return resources[0];
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public void ClearIsApplicableForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public void ClearIsApplicableForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Only the rule returned by the single-value getter, the first one, is unlinked.
            InventoryRule inventoryRule = GetIsApplicableForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps);
            if ( null != inventoryRule )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForReceiveItemsPageParameters"), receiveItemsPageParametersId, new Guid[] { inventoryRule.Id });
            }
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        /// <param name="isApplicable">The child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetIsApplicableForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null parent or rule throws NullReferenceException when its Id is read.
            SetIsApplicableForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="parentId">The ID of the parent resource.</param>
        /// <param name="childId">The ID of the child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetIsApplicableForReceiveItemsPageParametersById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
 
            // Clearing first keeps the link single-valued. Reversing these two lines would remove
            // the newly linked rule.
            ClearIsApplicableForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);

            // The child ID is not checked against Guid.Empty or against existing resources.
            // Whatever is passed is sent as-is.
            service.FormAssociation( EnumHelper.GetGuidForEnum("IsApplicableForReceiveItemsPageParameters") , parentId ,new Guid[] {childId} );
        }



        /// <summary>
        /// Returns the associated resources for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the associated resources for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Throws InvalidCastException if the returned array's runtime element type is not
            // ServiceDeskIncident or a type derived from it.
            return (ServiceDeskIncident[])(object)ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "ServiceDeskIncidentsForReceiveItemsPageParameters", typeof(ReceiveItemsPageParameters), typeof(ServiceDeskIncident), nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public void ClearServiceDeskIncidentsForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public void ClearServiceDeskIncidentsForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The current links are read first because BreakAssociation needs the explicit child
            // IDs. There is no call here that drops all links by parent alone.
            ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps);

            // A null or empty result skips the remote call, so clearing a parent with no incidents
            // has no effect.
            if ( null != serviceDeskIncidents && serviceDeskIncidents.Length > 0 )
            {
                // Every currently linked incident is unlinked in one call, using the IDs taken
                // from the fetched resources.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForReceiveItemsPageParameters"), receiveItemsPageParametersId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
            }
        }

        /// <summary>
        /// Removes the association between the specified resources.
        /// </summary>
        /// <param name="serviceDeskIncidents">The related resource.</param>
        /// <param name="receiveItemsPageParameters">The resource.</param>
        public void RemoveServiceDeskIncidentsForReceiveItemsPageParameters( ServiceDeskIncident[] serviceDeskIncidents, ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Every element of the array must be non-null, because IDs are built from each
            // resource before the ById overload checks for an empty list.
            RemoveServiceDeskIncidentsForReceiveItemsPageParametersById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the association between the specified resources.
        /// </summary>
        /// <param name="serviceDeskIncidentsIds">The IDs of the related resource.</param>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public void RemoveServiceDeskIncidentsForReceiveItemsPageParametersById( Guid[] serviceDeskIncidentsIds, Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty ID list makes this a no-op. The service has still been obtained
            // above, but no association call is made.
            if ( null != serviceDeskIncidentsIds && serviceDeskIncidentsIds.Length > 0 )
            {
                // IDs are passed through unchanged. Duplicates or IDs not currently linked are
                // handed to the service as given.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForReceiveItemsPageParameters"), receiveItemsPageParametersId, serviceDeskIncidentsIds);
            }
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        /// <param name="serviceDeskIncidents">The child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetServiceDeskIncidentsForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Although the association holds many incidents, this replaces all of them with the
            // single incident given.
            SetServiceDeskIncidentsForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="parentId">The ID of the parent resource.</param>
        /// <param name="childId">The ID of the child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetServiceDeskIncidentsForReceiveItemsPageParametersById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
 
            // All incidents are unlinked first, not only one. After the Set, exactly one incident
            // remains linked.
            ClearServiceDeskIncidentsForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);

            // If this call fails after the clear above, the parent is left with no linked
            // incidents.
            service.FormAssociation( EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForReceiveItemsPageParameters") , parentId ,new Guid[] {childId} );
        }


        /// <summary>
        /// Returns the associated resource for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public InventoryRule GetIsUpgradableForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the associated resource for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public InventoryRule GetIsUpgradableForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The association name must match the one used in ClearIsUpgradable and
            // SetIsUpgradable for the three methods to stay consistent.
            InventoryRule[] resources = (InventoryRule[])(object)ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "IsUpgradableForReceiveItemsPageParameters", typeof(ReceiveItemsPageParameters), typeof(InventoryRule), nsName, token, useHttps);
            if ( resources.Length == 0 )
            {
                return null;
            }
            // Only the first linked rule is returned. Any additional rules are neither returned
            // nor cleared by the methods built on this one.
            return resources[0];
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public void ClearIsUpgradableForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public void ClearIsUpgradableForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Only the rule returned by the single-value getter is unlinked.
            InventoryRule inventoryRule = GetIsUpgradableForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps);
            if ( null != inventoryRule )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForReceiveItemsPageParameters"), receiveItemsPageParametersId, new Guid[] { inventoryRule.Id });
            }
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        /// <param name="isUpgradable">The child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetIsUpgradableForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null parent or rule throws NullReferenceException when its Id is read.
            SetIsUpgradableForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="parentId">The ID of the parent resource.</param>
        /// <param name="childId">The ID of the child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetIsUpgradableForReceiveItemsPageParametersById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
 
            // The existing rule is unlinked first so that at most one is held after the Set.
            ClearIsUpgradableForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);

            service.FormAssociation( EnumHelper.GetGuidForEnum("IsUpgradableForReceiveItemsPageParameters") , parentId ,new Guid[] {childId} );
        }



        /// <summary>
        /// Returns the associated resources for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public InventoryRule[] GetDefaultPackagePolicyForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the associated resources for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public InventoryRule[] GetDefaultPackagePolicyForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The whole list is returned, unlike the single-value rule associations above, which
            // keep only the first element.
            return (InventoryRule[])(object)ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "DefaultPackagePolicyForReceiveItemsPageParameters", typeof(ReceiveItemsPageParameters), typeof(InventoryRule), nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public void ClearDefaultPackagePolicyForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public void ClearDefaultPackagePolicyForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // The full list is read so that every linked rule's ID can be passed to
            // BreakAssociation.
            InventoryRule[] inventoryRules = GetDefaultPackagePolicyForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps);

            // Nothing is sent to the service when no rules are linked.
            if ( null != inventoryRules && inventoryRules.Length > 0 )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForReceiveItemsPageParameters"), receiveItemsPageParametersId, ServiceHelper.BuildGuidsFromResources(inventoryRules));
            }
        }

        /// <summary>
        /// Removes the association between the specified resources.
        /// </summary>
        /// <param name="defaultPackagePolicy">The related resource.</param>
        /// <param name="receiveItemsPageParameters">The resource.</param>
        public void RemoveDefaultPackagePolicyForReceiveItemsPageParameters( InventoryRule[] defaultPackagePolicy, ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // IDs are taken from every element, so null entries in the array are not allowed.
            RemoveDefaultPackagePolicyForReceiveItemsPageParametersById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes the association between the specified resources.
        /// </summary>
        /// <param name="defaultPackagePolicyIds">The IDs of the related resource.</param>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public void RemoveDefaultPackagePolicyForReceiveItemsPageParametersById( Guid[] defaultPackagePolicyIds, Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // An empty or null ID list means nothing is unlinked.
            if ( null != defaultPackagePolicyIds && defaultPackagePolicyIds.Length > 0 )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForReceiveItemsPageParameters"), receiveItemsPageParametersId, defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        /// <param name="defaultPackagePolicy">The child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetDefaultPackagePolicyForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Even though this association holds a list, the Set replaces it with the single rule
            // given.
            SetDefaultPackagePolicyForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="parentId">The ID of the parent resource.</param>
        /// <param name="childId">The ID of the child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetDefaultPackagePolicyForReceiveItemsPageParametersById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
 
            // All linked default package rules are removed, not just one, so this Set leaves
            // exactly one rule linked.
            ClearDefaultPackagePolicyForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);

            // If this fails after the clear, no default package rule remains linked.
            service.FormAssociation( EnumHelper.GetGuidForEnum("DefaultPackagePolicyForReceiveItemsPageParameters") , parentId ,new Guid[] {childId} );
        }


        /// <summary>
        /// Returns the associated resource for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public FixedAssetStatusResourceType GetReceivedAssetsStatusForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetReceivedAssetsStatusForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the associated resource for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public FixedAssetStatusResourceType GetReceivedAssetsStatusForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Returns InventoryRule-style single results: an empty array maps to null and only the
            // first element is kept.
            FixedAssetStatusResourceType[] resources = (FixedAssetStatusResourceType[])(object)ServiceHelper.GetAssociatedResourcesForParent(receiveItemsPageParametersId, "ReceivedAssetsStatusForReceiveItemsPageParameters", typeof(ReceiveItemsPageParameters), typeof(FixedAssetStatusResourceType), nsName, token, useHttps);
            if ( resources.Length == 0 )
            {
                return null;
            }
            // If several statuses are linked, only the first is visible to callers and to the
            // Clear method.
            return resources[0];
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public void ClearReceivedAssetsStatusForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearReceivedAssetsStatusForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the associations for the specified resource defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParametersId">The ID of the parent resource.</param>
        public void ClearReceivedAssetsStatusForReceiveItemsPageParametersById( Guid receiveItemsPageParametersId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Only the status found by the single-value getter is unlinked.
            FixedAssetStatusResourceType fixedAssetStatusResourceType = GetReceivedAssetsStatusForReceiveItemsPageParametersById(receiveItemsPageParametersId, nsName, token, useHttps);
            if ( null != fixedAssetStatusResourceType )
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ReceivedAssetsStatusForReceiveItemsPageParameters"), receiveItemsPageParametersId, new Guid[] { fixedAssetStatusResourceType.Id });
            }
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        /// <param name="receivedAssetsStatus">The child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetReceivedAssetsStatusForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, FixedAssetStatusResourceType receivedAssetsStatus, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null parent or status throws NullReferenceException when its Id is read.
            SetReceivedAssetsStatusForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, receivedAssetsStatus.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Sets the specified resource(s) to be associated with another specified resource as defined by a resource association.
        /// </summary>
        /// <param name="parentId">The ID of the parent resource.</param>
        /// <param name="childId">The ID of the child resource.</param>
        /// <remarks>Call this method to ensure only the specified resource can be associated with
        /// another specified resource. This method clears any existing resources and makes a
        /// new association between the two specified resources.</remarks>
        public void SetReceivedAssetsStatusForReceiveItemsPageParametersById( Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
 
            // The previous status is unlinked before the new one is linked. If the link call then
            // fails, no status remains.
            ClearReceivedAssetsStatusForReceiveItemsPageParametersById(parentId, nsName, token, useHttps);

            // Exactly one status ID is linked, and it is not checked before being sent.
            service.FormAssociation( EnumHelper.GetGuidForEnum("ReceivedAssetsStatusForReceiveItemsPageParameters") , parentId ,new Guid[] {childId} );
        }


        /// <summary>
        /// Returns the associated resource for the specified resource as defined in a resource association.
        /// </summary>
        /// <param name="receiveItemsPageParameters">The parent resource.</param>
        public Location GetReceivedAssetsLocationForReceiveItemsPageParameters( ReceiveItemsPageParameters receiveItemsPageParameters, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // A null parent throws NullReferenceException when its Id is read.
            return GetReceivedAssetsLocationForReceiveItemsPageParametersById(receiveItemsPageParameters.Id, nsName, token, useHttps);
        }
    }
}
