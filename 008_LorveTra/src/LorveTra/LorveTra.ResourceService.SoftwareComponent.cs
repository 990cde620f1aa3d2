/*
 * Reads and edits the named associations between a software component and its related resources.
 * These are conflicting and contained software components, its company, service desk changes,
 * problems and incidents, and installed, applicable and upgradable inventory rules. Getters pass
 * the association name and the parent and child types to
 * ServiceHelper.GetAssociatedResourcesForParent. Writers get a ResourceModelService from
 * ServiceHelper.GetService and pass it the GUID that EnumHelper.GetGuidForEnum returns for that
 * same name. Every object-taking overload only pulls out the Id and forwards to its ById form, and
 * every ById Set clears the association before forming the new link. The nsName, token and
 * useHttps arguments are passed along unchanged through every layer.
 */
namespace LorveTra
{
    using global::System;

    using Alvovio.Workflow.Core;
    using Alvovio.Workflow.Core.ResourceModelService7;
    using JalteZa.Components.Default.Security;

	public partial class ResourceService
	{
	    /// <summary>
	    /// Forwards the component's Id. A null softwareComponent throws NullReferenceException
	    /// here, before any service is reached.
	    /// </summary>
	    public void ClearConflictingSoftwareComponentForSoftwareComponent(
	        SoftwareComponent softwareComponent,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
	    {
	        ClearConflictingSoftwareComponentForSoftwareComponentById(
	            softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Clears by reading and then breaking. It fetches the current conflicting components
	    /// through GetConflictingSoftwareComponentForSoftwareComponentById, then sends all their
	    /// ids in one BreakAssociation call. Example: if [A, B] comes back, a single call breaks
	    /// both; if null or an empty array comes back, no break is sent.
	    /// </summary>
	    public void ClearConflictingSoftwareComponentForSoftwareComponentById( 
	        Guid softwareComponentId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
	        // The service is fetched before the read but is used only for the break below.
	        ResourceModelService service =
	            ServiceHelper.GetService(nsName, token, useHttps);
	        SoftwareComponent[] conflictingsoftwarecomponentList =
                GetConflictingSoftwareComponentForSoftwareComponentById(
                    softwareComponentId, nsName, token, useHttps);
            // Null and empty results are treated alike, so clearing a component with no conflicts
            // makes no write call.
            if (conflictingsoftwarecomponentList != null && conflictingsoftwarecomponentList.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForSoftwareComponent"),
                    softwareComponentId,
                    ServiceHelper.BuildGuidsFromResources(conflictingsoftwarecomponentList));
            }
        }

        /// <summary>
        /// The ids come from ServiceHelper.BuildGuidsFromResources applied to the given resources,
        /// and the component supplies only its Id.
        /// </summary>
        public void RemoveConflictingSoftwareComponentForSoftwareComponent(
            SoftwareComponent[] conflictingSoftwareComponent,
            SoftwareComponent softwareComponent,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            RemoveConflictingSoftwareComponentForSoftwareComponentById(ServiceHelper.BuildGuidsFromResources(conflictingSoftwareComponent), softwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks exactly the ids it is given and never reads the current associations first.
        /// Unlike Clear, it can therefore drop some links and keep others. No check is made that
        /// each id is actually associated before the break is requested.
        /// </summary>
        public void RemoveConflictingSoftwareComponentForSoftwareComponentById(
            Guid[] conflictingSoftwareComponentIds,
            Guid softwareComponentId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty id array skips the break, so the call does nothing beyond fetching
            // the service.
            if (conflictingSoftwareComponentIds != null && conflictingSoftwareComponentIds.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ConflictingSoftwareComponentForSoftwareComponent"),
                    softwareComponentId,
                    conflictingSoftwareComponentIds);
            }
        }

	    /// <summary>
	    /// The first argument's Id becomes the parent of the association and the second's becomes
	    /// the child.
	    /// </summary>
	    public void SetConflictingSoftwareComponentForSoftwareComponent(
	        SoftwareComponent softwareComponent, 
            SoftwareComponent conflictingSoftwareComponent,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
        {
            SetConflictingSoftwareComponentForSoftwareComponentById(softwareComponent.Id,
                        conflictingSoftwareComponent.Id, nsName, 
                            token, useHttps);
        }

        /// <summary>
        /// Replaces rather than adds. The clear removes every conflicting component currently
        /// reported, and only then is the link to childId formed. Example: with A and B recorded,
        /// Set(parent, C) breaks A and B and then forms C. If C was already recorded, it is broken
        /// and formed again.
        /// </summary>
        public void SetConflictingSoftwareComponentForSoftwareComponentById(
            Guid parentId,
            Guid childId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            // This service is used only for FormAssociation; the clear below gets its own through
            // ServiceHelper.
            ResourceModelService service =
                ServiceHelper.GetService(nsName, token, useHttps);

            // Must come before FormAssociation. If it ran afterwards, its read could include the
            // newly formed child and break it as well.
            ClearConflictingSoftwareComponentForSoftwareComponentById(parentId, nsName, token, useHttps);

            // A one-element array, so each Set forms a single link.
            service.FormAssociation(EnumHelper.GetGuidForEnum(
                "ConflictingSoftwareComponentForSoftwareComponent"),
                parentId, new Guid[] { childId });
        }

	    /// <summary>
	    /// Forwards the component's Id; a null argument throws NullReferenceException.
	    /// </summary>
	    public SoftwareComponent[] GetSoftwareComponentContainedInSoftwareComponent(
	        SoftwareComponent softwareComponent,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        return
	            GetSoftwareComponentContainedInSoftwareComponentById(
	                softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Both the parent and the child type are SoftwareComponent, because this association links
	    /// components to components. The result is cast to SoftwareComponent[], which throws
	    /// InvalidCastException if the returned object is some other array type at run time; a null
	    /// result passes through the cast as null.
	    /// </summary>
	    public SoftwareComponent[] GetSoftwareComponentContainedInSoftwareComponentById(
	        Guid softwareComponentId,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        // Type.GetType with a namespace-qualified name and no assembly name searches only the
	        // calling assembly and mscorlib, so it returns null if the type is renamed or moved
	        // elsewhere.
	        return (SoftwareComponent[])
                ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId,
	                "SoftwareComponentContainedInSoftwareComponent",
	                Type.GetType("LorveTra.SoftwareComponent"),
	                Type.GetType("LorveTra.SoftwareComponent"), nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Forwards the component's Id to the ById clear.
	    /// </summary>
	    public void ClearSoftwareComponentContainedInSoftwareComponent(
	        SoftwareComponent softwareComponent,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
	    {
	        ClearSoftwareComponentContainedInSoftwareComponentById(
	            softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Reads the contained components through the getter above and breaks all of them in one
	    /// call, only when the getter returns a non-empty array.
	    /// </summary>
	    public void ClearSoftwareComponentContainedInSoftwareComponentById( 
	        Guid softwareComponentId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
	        ResourceModelService service =
	            ServiceHelper.GetService(nsName, token, useHttps);
	        // The getter's association name and the name passed to GetGuidForEnum below are the
	        // same string. If one changed without the other, this method would read one
	        // association and break another.
	        SoftwareComponent[] softwarecomponentList =
                GetSoftwareComponentContainedInSoftwareComponentById(
                    softwareComponentId, nsName, token, useHttps);
            if (softwarecomponentList != null && softwarecomponentList.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareComponent"),
                    softwareComponentId,
                    ServiceHelper.BuildGuidsFromResources(softwarecomponentList));
            }
        }

        /// <summary>
        /// The array supplies the ids to break and the single component supplies the parent Id.
        /// </summary>
        public void RemoveSoftwareComponentContainedInSoftwareComponent(
            SoftwareComponent[] softwareComponents,
            SoftwareComponent softwareComponent,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            RemoveSoftwareComponentContainedInSoftwareComponentById(ServiceHelper.BuildGuidsFromResources(softwareComponents), softwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed ids without reading the current state first, so other contained
        /// components stay linked.
        /// </summary>
        public void RemoveSoftwareComponentContainedInSoftwareComponentById(
            Guid[] softwareComponentIds,
            Guid softwareComponentId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Null or empty input sends nothing to the service.
            if (softwareComponentIds != null && softwareComponentIds.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("SoftwareComponentContainedInSoftwareComponent"),
                    softwareComponentId,
                    softwareComponentIds);
            }
        }

	    /// <summary>
	    /// The parameter named softwareComponents supplies the parent Id and softwareComponent
	    /// supplies the child Id, so argument order decides which side each component takes.
	    /// </summary>
	    public void SetSoftwareComponentContainedInSoftwareComponent(
	        SoftwareComponent softwareComponents, 
            SoftwareComponent softwareComponent,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
        {
            SetSoftwareComponentContainedInSoftwareComponentById(softwareComponents.Id,
                        softwareComponent.Id, nsName, 
                            token, useHttps);
        }

        /// <summary>
        /// Clears every contained component reported for parentId, then forms one link to childId.
        /// After a successful call the getter should report only childId for this parent.
        /// </summary>
        public void SetSoftwareComponentContainedInSoftwareComponentById(
            Guid parentId,
            Guid childId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService service =
                ServiceHelper.GetService(nsName, token, useHttps);

            // Must run before the form call, or its read could pick up the new child and break it.
            ClearSoftwareComponentContainedInSoftwareComponentById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum(
                "SoftwareComponentContainedInSoftwareComponent"),
                parentId, new Guid[] { childId });
        }

	    /// <summary>
	    /// Forwards the component's Id and returns a single Company or null.
	    /// </summary>
	    public Company GetCompanyForSoftwareComponent(
	        SoftwareComponent softwareComponent,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        return
	            GetCompanyForSoftwareComponentById(
	                softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// A single-valued view of an association that the service returns as an array. It returns
	    /// element 0 and returns null when the array is empty. If several companies are reported,
	    /// only the first is seen here and by the clear that relies on this getter.
	    /// </summary>
	    public Company GetCompanyForSoftwareComponentById(
	        Guid softwareComponentId,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        Company[] resourceArray = (Company[])
                ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId,
	                "CompanyForSoftwareComponent",
	                Type.GetType("LorveTra.SoftwareComponent"),
	                Type.GetType("LorveTra.Company"), nsName, token, useHttps);

	        // An empty array means no company is linked, and callers get null rather than an
	        // exception.
	        if (resourceArray.Length > 0)
	        {
	            return resourceArray[0];
	        }

	        return null;
	    }

	    /// <summary>
	    /// Forwards the component's Id to the ById clear.
	    /// </summary>
	    public void ClearCompanyForSoftwareComponent(
	        SoftwareComponent softwareComponent,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
	    {
	        ClearCompanyForSoftwareComponentById(
	            softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Breaks at most one link, namely the company the getter returned. Example: with [X, Y]
	    /// reported, only X is broken, and a second call would then find and break Y.
	    /// </summary>
	    public void ClearCompanyForSoftwareComponentById(Guid softwareComponentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
	        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	        Company currentObj = GetCompanyForSoftwareComponentById(softwareComponentId, nsName, token, useHttps);
            // With no current company, the method sends no break.
            if (currentObj != null)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("CompanyForSoftwareComponent"),
                    softwareComponentId,
                    new Guid[] { currentObj.Id });
            }
        }

	    /// <summary>
	    /// The company's Id becomes the child and the software component's Id the parent; a null
	    /// argument throws before any service call.
	    /// </summary>
	    public void SetCompanyForSoftwareComponent(
	        SoftwareComponent softwareComponent, 
            Company company,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
        {
            SetCompanyForSoftwareComponentById(softwareComponent.Id,
                        company.Id, nsName, 
                            token, useHttps);
        }

        /// <summary>
        /// Example: with company X linked, Set(component, Y) has the clear break X, then forms Y,
        /// so the getter then returns Y.
        /// </summary>
        public void SetCompanyForSoftwareComponentById(
            Guid parentId,
            Guid childId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService service =
                ServiceHelper.GetService(nsName, token, useHttps);

            // Ordering matters as in the other setters: clearing after forming could break the new
            // link.
            ClearCompanyForSoftwareComponentById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum(
                "CompanyForSoftwareComponent"),
                parentId, new Guid[] { childId });
        }

	    /// <summary>
	    /// Forwards the component's Id and returns every change the getter reports.
	    /// </summary>
	    public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareComponent(
	        SoftwareComponent softwareComponent,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        return
	            GetServiceDeskChangesAffectingResourceForSoftwareComponentById(
	                softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Returns the whole reported array, which may be null or empty; the clear below handles
	    /// both.
	    /// </summary>
	    public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareComponentById(
	        Guid softwareComponentId,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        // Parent type and child type are resolved by name from the LorveTra namespace. The
	        // result is cast to the child type's array.
	        return (ServiceDeskChange[])
                ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId,
	                "ServiceDeskChangesAffectingResourceForSoftwareComponent",
	                Type.GetType("LorveTra.SoftwareComponent"),
	                Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Forwards the component's Id to the ById clear.
	    /// </summary>
	    public void ClearServiceDeskChangesAffectingResourceForSoftwareComponent(
	        SoftwareComponent softwareComponent,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
	    {
	        ClearServiceDeskChangesAffectingResourceForSoftwareComponentById(
	            softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Breaks every change currently reported for the component in one call, using ids built
	    /// from the fetched resources.
	    /// </summary>
	    public void ClearServiceDeskChangesAffectingResourceForSoftwareComponentById( 
	        Guid softwareComponentId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
	        ResourceModelService service =
	            ServiceHelper.GetService(nsName, token, useHttps);
	        ServiceDeskChange[] servicedeskchangeList =
                GetServiceDeskChangesAffectingResourceForSoftwareComponentById(
                    softwareComponentId, nsName, token, useHttps);
            // Nothing is sent when there are no changes to break.
            if (servicedeskchangeList != null && servicedeskchangeList.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareComponent"),
                    softwareComponentId,
                    ServiceHelper.BuildGuidsFromResources(servicedeskchangeList));
            }
        }

        /// <summary>
        /// Builds ids from the given changes and breaks only those links.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForSoftwareComponent(
            ServiceDeskChange[] serviceDeskChangesAffectingResource,
            SoftwareComponent softwareComponent,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForSoftwareComponentById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), softwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Leaves any change not listed in the id array linked. A null or empty array makes no
        /// write call.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForSoftwareComponentById(
            Guid[] serviceDeskChangesAffectingResourceIds,
            Guid softwareComponentId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareComponent"),
                    softwareComponentId,
                    serviceDeskChangesAffectingResourceIds);
            }
        }

	    /// <summary>
	    /// The component is the parent and the change is the child.
	    /// </summary>
	    public void SetServiceDeskChangesAffectingResourceForSoftwareComponent(
	        SoftwareComponent softwareComponent, 
            ServiceDeskChange serviceDeskChangesAffectingResource,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForSoftwareComponentById(softwareComponent.Id,
                        serviceDeskChangesAffectingResource.Id, nsName, 
                            token, useHttps);
        }

        /// <summary>
        /// Although this association returns many changes, Set first clears them all and then forms
        /// one. Example: changes C1 and C2 are linked and Set adds C3; afterwards only C3 remains.
        /// Use Remove and a separate form call to change one link without dropping the others.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForSoftwareComponentById(
            Guid parentId,
            Guid childId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService service =
                ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing first is what makes Set a replacement; without it, the new link would be
            // added beside the existing ones.
            ClearServiceDeskChangesAffectingResourceForSoftwareComponentById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum(
                "ServiceDeskChangesAffectingResourceForSoftwareComponent"),
                parentId, new Guid[] { childId });
        }

	    /// <summary>
	    /// Forwards the component's Id and returns all reported problems.
	    /// </summary>
	    public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareComponent(
	        SoftwareComponent softwareComponent,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        return
	            GetServiceDeskProblemsForSoftwareComponentById(
	                softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Resolves parent and child types by name and casts the result to ServiceDeskProblem[].
	    /// </summary>
	    public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareComponentById(
	        Guid softwareComponentId,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        return (ServiceDeskProblem[])
                ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId,
	                "ServiceDeskProblemsForSoftwareComponent",
	                Type.GetType("LorveTra.SoftwareComponent"),
	                Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Forwards the component's Id to the ById clear.
	    /// </summary>
	    public void ClearServiceDeskProblemsForSoftwareComponent(
	        SoftwareComponent softwareComponent,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
	    {
	        ClearServiceDeskProblemsForSoftwareComponentById(
	            softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Reads the current problems and, if there are any, breaks all of them with one
	    /// BreakAssociation call.
	    /// </summary>
	    public void ClearServiceDeskProblemsForSoftwareComponentById( 
	        Guid softwareComponentId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
	        ResourceModelService service =
	            ServiceHelper.GetService(nsName, token, useHttps);
	        ServiceDeskProblem[] servicedeskproblemList =
                GetServiceDeskProblemsForSoftwareComponentById(
                    softwareComponentId, nsName, token, useHttps);
            if (servicedeskproblemList != null && servicedeskproblemList.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareComponent"),
                    softwareComponentId,
                    ServiceHelper.BuildGuidsFromResources(servicedeskproblemList));
            }
        }

        /// <summary>
        /// Converts the given problems to ids and forwards them with the component's Id.
        /// </summary>
        public void RemoveServiceDeskProblemsForSoftwareComponent(
            ServiceDeskProblem[] serviceDeskProblems,
            SoftwareComponent softwareComponent,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            RemoveServiceDeskProblemsForSoftwareComponentById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), softwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Targeted removal that does no read first; the ids are passed through exactly as given.
        /// </summary>
        public void RemoveServiceDeskProblemsForSoftwareComponentById(
            Guid[] serviceDeskProblemsIds,
            Guid softwareComponentId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Null or empty ids skip the break.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSoftwareComponent"),
                    softwareComponentId,
                    serviceDeskProblemsIds);
            }
        }

	    /// <summary>
	    /// The component is the parent and the problem is the child.
	    /// </summary>
	    public void SetServiceDeskProblemsForSoftwareComponent(
	        SoftwareComponent softwareComponent, 
            ServiceDeskProblem serviceDeskProblems,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
        {
            SetServiceDeskProblemsForSoftwareComponentById(softwareComponent.Id,
                        serviceDeskProblems.Id, nsName, 
                            token, useHttps);
        }

        /// <summary>
        /// Replaces all reported problems with the single childId: it clears first, then forms one
        /// link.
        /// </summary>
        public void SetServiceDeskProblemsForSoftwareComponentById(
            Guid parentId,
            Guid childId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService service =
                ServiceHelper.GetService(nsName, token, useHttps);

            ClearServiceDeskProblemsForSoftwareComponentById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum(
                "ServiceDeskProblemsForSoftwareComponent"),
                parentId, new Guid[] { childId });
        }

	    /// <summary>
	    /// Forwards the component's Id and returns one rule or null.
	    /// </summary>
	    public InventoryRule GetIsInstalledForSoftwareComponent(
	        SoftwareComponent softwareComponent,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        return
	            GetIsInstalledForSoftwareComponentById(
	                softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Returns the first inventory rule reported under IsInstalled, or null when none is
	    /// reported. InventoryRule is also the child type of IsApplicable and IsUpgradable, so only
	    /// the association name keeps these three apart.
	    /// </summary>
	    public InventoryRule GetIsInstalledForSoftwareComponentById(
	        Guid softwareComponentId,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        InventoryRule[] resourceArray = (InventoryRule[])
                ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId,
	                "IsInstalledForSoftwareComponent",
	                Type.GetType("LorveTra.SoftwareComponent"),
	                Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

	        // An empty array maps to null, which the ById clear uses to skip its break.
	        if (resourceArray.Length > 0)
	        {
	            return resourceArray[0];
	        }

	        return null;
	    }

	    /// <summary>
	    /// Forwards the component's Id to the ById clear.
	    /// </summary>
	    public void ClearIsInstalledForSoftwareComponent(
	        SoftwareComponent softwareComponent,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
	    {
	        ClearIsInstalledForSoftwareComponentById(
	            softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Breaks only the rule the getter returned. Any further rules reported after index 0 stay
	    /// linked until later calls clear them.
	    /// </summary>
	    public void ClearIsInstalledForSoftwareComponentById(Guid softwareComponentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
	        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	        InventoryRule currentObj = GetIsInstalledForSoftwareComponentById(softwareComponentId, nsName, token, useHttps);
            if (currentObj != null)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsInstalledForSoftwareComponent"),
                    softwareComponentId,
                    new Guid[] { currentObj.Id });
            }
        }

	    /// <summary>
	    /// The component is the parent and the rule is the child.
	    /// </summary>
	    public void SetIsInstalledForSoftwareComponent(
	        SoftwareComponent softwareComponent, 
            InventoryRule isInstalled,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
        {
            SetIsInstalledForSoftwareComponentById(softwareComponent.Id,
                        isInstalled.Id, nsName, 
                            token, useHttps);
        }

        /// <summary>
        /// Clears the current IsInstalled rule, then links childId. The IsApplicable and
        /// IsUpgradable links use other GUIDs and are not touched.
        /// </summary>
        public void SetIsInstalledForSoftwareComponentById(
            Guid parentId,
            Guid childId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService service =
                ServiceHelper.GetService(nsName, token, useHttps);

            // Must run before the form call so that it does not read and break the rule just
            // linked.
            ClearIsInstalledForSoftwareComponentById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum(
                "IsInstalledForSoftwareComponent"),
                parentId, new Guid[] { childId });
        }

	    /// <summary>
	    /// Forwards the component's Id and returns one rule or null.
	    /// </summary>
	    public InventoryRule GetIsApplicableForSoftwareComponent(
	        SoftwareComponent softwareComponent,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        return
	            GetIsApplicableForSoftwareComponentById(
	                softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Same shape as the IsInstalled getter but with its own association name. The same rule
	    /// may therefore be linked here and there independently.
	    /// </summary>
	    public InventoryRule GetIsApplicableForSoftwareComponentById(
	        Guid softwareComponentId,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        InventoryRule[] resourceArray = (InventoryRule[])
                ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId,
	                "IsApplicableForSoftwareComponent",
	                Type.GetType("LorveTra.SoftwareComponent"),
	                Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

	        // Only index 0 is returned, and an empty array yields null.
	        if (resourceArray.Length > 0)
	        {
	            return resourceArray[0];
	        }

	        return null;
	    }

	    /// <summary>
	    /// Forwards the component's Id to the ById clear.
	    /// </summary>
	    public void ClearIsApplicableForSoftwareComponent(
	        SoftwareComponent softwareComponent,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
	    {
	        ClearIsApplicableForSoftwareComponentById(
	            softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Breaks the one rule the getter returned; if the getter returns null, nothing is sent.
	    /// </summary>
	    public void ClearIsApplicableForSoftwareComponentById(Guid softwareComponentId, string nsName, ProxySecurityToken token, bool useHttps)
        {
	        ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
	        InventoryRule currentObj = GetIsApplicableForSoftwareComponentById(softwareComponentId, nsName, token, useHttps);
            if (currentObj != null)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsApplicableForSoftwareComponent"),
                    softwareComponentId,
                    new Guid[] { currentObj.Id });
            }
        }

	    /// <summary>
	    /// The component is the parent and the rule is the child; null arguments throw when their
	    /// Id is read.
	    /// </summary>
	    public void SetIsApplicableForSoftwareComponent(
	        SoftwareComponent softwareComponent, 
            InventoryRule isApplicable,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
        {
            SetIsApplicableForSoftwareComponentById(softwareComponent.Id,
                        isApplicable.Id, nsName, 
                            token, useHttps);
        }

        /// <summary>
        /// Clears the current IsApplicable rule and then forms the link to childId. Example: rule
        /// R1 is linked and Set(R2) is called; R1 is broken and R2 formed.
        /// </summary>
        public void SetIsApplicableForSoftwareComponentById(
            Guid parentId,
            Guid childId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService service =
                ServiceHelper.GetService(nsName, token, useHttps);

            ClearIsApplicableForSoftwareComponentById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum(
                "IsApplicableForSoftwareComponent"),
                parentId, new Guid[] { childId });
        }

	    /// <summary>
	    /// Forwards the component's Id and returns all reported incidents.
	    /// </summary>
	    public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareComponent(
	        SoftwareComponent softwareComponent,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        return
	            GetServiceDeskIncidentsForSoftwareComponentById(
	                softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Casts the resource array to ServiceDeskIncident[], with the child type resolved from its
	    /// namespace-qualified name.
	    /// </summary>
	    public ServiceDeskIncident[] GetServiceDeskIncidentsForSoftwareComponentById(
	        Guid softwareComponentId,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        return (ServiceDeskIncident[])
                ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId,
	                "ServiceDeskIncidentsForSoftwareComponent",
	                Type.GetType("LorveTra.SoftwareComponent"),
	                Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Forwards the component's Id to the ById clear.
	    /// </summary>
	    public void ClearServiceDeskIncidentsForSoftwareComponent(
	        SoftwareComponent softwareComponent,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
	    {
	        ClearServiceDeskIncidentsForSoftwareComponentById(
	            softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Fetches the current incidents and breaks all of them together, only when at least one is
	    /// reported.
	    /// </summary>
	    public void ClearServiceDeskIncidentsForSoftwareComponentById( 
	        Guid softwareComponentId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
	        ResourceModelService service =
	            ServiceHelper.GetService(nsName, token, useHttps);
	        ServiceDeskIncident[] servicedeskincidentList =
                GetServiceDeskIncidentsForSoftwareComponentById(
                    softwareComponentId, nsName, token, useHttps);
            if (servicedeskincidentList != null && servicedeskincidentList.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareComponent"),
                    softwareComponentId,
                    ServiceHelper.BuildGuidsFromResources(servicedeskincidentList));
            }
        }

        /// <summary>
        /// Builds ids from the given incidents and breaks just those links.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSoftwareComponent(
            ServiceDeskIncident[] serviceDeskIncidents,
            SoftwareComponent softwareComponent,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            RemoveServiceDeskIncidentsForSoftwareComponentById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), softwareComponent.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed ids, so incidents not named stay linked; null or empty input
        /// sends nothing.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSoftwareComponentById(
            Guid[] serviceDeskIncidentsIds,
            Guid softwareComponentId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSoftwareComponent"),
                    softwareComponentId,
                    serviceDeskIncidentsIds);
            }
        }

	    /// <summary>
	    /// The component is the parent and the incident is the child.
	    /// </summary>
	    public void SetServiceDeskIncidentsForSoftwareComponent(
	        SoftwareComponent softwareComponent, 
            ServiceDeskIncident serviceDeskIncidents,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
        {
            SetServiceDeskIncidentsForSoftwareComponentById(softwareComponent.Id,
                        serviceDeskIncidents.Id, nsName, 
                            token, useHttps);
        }

        /// <summary>
        /// Clears every reported incident and then links only childId. Example: with incidents I1
        /// and I2 linked, Set(I3) leaves just I3.
        /// </summary>
        public void SetServiceDeskIncidentsForSoftwareComponentById(
            Guid parentId,
            Guid childId,
            string nsName,
            ProxySecurityToken token,
            bool useHttps)
        {
            ResourceModelService service =
                ServiceHelper.GetService(nsName, token, useHttps);

            // Runs before FormAssociation so that the new incident is not among those broken.
            ClearServiceDeskIncidentsForSoftwareComponentById(parentId, nsName, token, useHttps);

            service.FormAssociation(EnumHelper.GetGuidForEnum(
                "ServiceDeskIncidentsForSoftwareComponent"),
                parentId, new Guid[] { childId });
        }

	    /// <summary>
	    /// Forwards the component's Id and returns one rule or null.
	    /// </summary>
	    public InventoryRule GetIsUpgradableForSoftwareComponent(
	        SoftwareComponent softwareComponent,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        return
	            GetIsUpgradableForSoftwareComponentById(
	                softwareComponent.Id, nsName, token, useHttps);
	    }

	    /// <summary>
	    /// Returns the first rule reported under IsUpgradable, or null when the returned array is
	    /// empty.
	    /// </summary>
	    public InventoryRule GetIsUpgradableForSoftwareComponentById(
	        Guid softwareComponentId,
            string nsName, 
            ProxySecurityToken token, 
            bool useHttps)
	    {
	        InventoryRule[] resourceArray = (InventoryRule[])
                ServiceHelper.GetAssociatedResourcesForParent(softwareComponentId,
	                "IsUpgradableForSoftwareComponent",
	                Type.GetType("LorveTra.SoftwareComponent"),
	                Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

	        // Any rules after index 0 are not returned by this getter.
	        if (resourceArray.Length > 0)
	        {
	            return resourceArray[0];
	        }

	        return null;
	    }

	    /// <summary>
	    /// Forwards the component's Id to ClearIsUpgradableForSoftwareComponentById; a null
	    /// argument throws NullReferenceException first.
	    /// </summary>
	    public void ClearIsUpgradableForSoftwareComponent(
	        SoftwareComponent softwareComponent,
	        string nsName,
	        ProxySecurityToken token,
	        bool useHttps)
	    {
	        ClearIsUpgradableForSoftwareComponentById(
	            softwareComponent.Id, nsName, token, useHttps);
	    }
	}
}
