/*
 * Reads and edits, over the ResourceModelService web service, the links between one LeaseSchedule
 * and its related records: service desk changes, problems and incidents, the DefaultPackagePolicy
 * rules, and the IsInstalled, IsApplicable and IsUpgradable inventory rules. It also offers two
 * lookups of LegacyContract resources. Every relation has the same set of calls: a Get that reads
 * the children through ServiceHelper, a Clear that reads them and breaks them in one call, a
 * Remove that breaks only the given ids, and a Set that clears and then forms one new link. Each
 * call has an object overload that only takes the Id and passes it to the ById form. A relation is
 * named by one string that is used both to read the children and, through EnumHelper, to get the
 * association guid for BreakAssociation and FormAssociation, so both uses of the name must stay
 * the same. No state is kept between calls; nsName, token and useHttps travel with every call.
 */
namespace LorveTra
{
    using global::System;
    using global::System.Web.Services;
    using global::System.Web.Services.Protocols;
    using JalteZa.Components.Default.Security;
    using global::System.Xml.Serialization;
    using Alvovio.Workflow.Core.ResourceModelService7;

    /// <summary>
    ///  Provides a function to get the raw results from ResourceModelService
    /// </summary>
	public partial class ResourceService
	{
		/// <summary>
		/// Object form of the change lookup. It reads leaseSchedule.Id, so a null leaseSchedule
		/// throws NullReferenceException before any service call is made.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForLeaseSchedule(
		    LeaseSchedule leaseSchedule, 
		    string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Only the schedule's Id is passed on; no other field of the LeaseSchedule object is
            // used.
            return GetServiceDeskChangesAffectingResourceForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns every ServiceDeskChange linked to the schedule under this relation.
        /// ServiceHelper runs the query and returns an untyped array, so the cast to
        /// ServiceDeskChange[] only holds while the child type passed in matches the cast type.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The relation name, the parent type and the child type go together. If the name
            // changes here but not in the matching Clear, Remove and Set calls, reads and writes
            // would act on different relations.
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(
                leaseScheduleId, 
                "ServiceDeskChangesAffectingResourceForLeaseSchedule", 
                typeof(LeaseSchedule), 
                typeof(ServiceDeskChange), 
                nsName, token, useHttps);
        }

        /// <summary>
        /// Object form of Clear. Like the other object overloads, it passes only leaseSchedule.Id
        /// on.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Removes all change links of the schedule by reading the current children and breaking
        /// them in a single BreakAssociation call. For example, with changes A, B and C linked, the
        /// read gives three resources, BuildGuidsFromResources turns them into three guids, and one
        /// call breaks all three.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The service proxy is built first, but the read below goes through ServiceHelper with
            // the same nsName, token and useHttps rather than through this instance. Only the
            // break uses this proxy.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // retrieve all associations and remove them in one call
            ServiceDeskChange[] serviceDeskChangesAffecting = GetServiceDeskChangesAffectingResourceForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);
            // With a null or empty result no break is sent, so clearing a schedule that has no
            // links costs only the read.
            if (serviceDeskChangesAffecting != null && serviceDeskChangesAffecting.Length > 0)
            {
                // The association guid comes from the same relation name that was used for the
                // read, so the break hits the relation that was just listed.
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLeaseSchedule"), 
                    leaseScheduleId, 
                    ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffecting));
            }

        }

        /// <summary>
        /// The children come first and the schedule second, the reverse of the Set overloads. The
        /// given resources are turned into their guids and handed to the ById form.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForLeaseSchedule(
            ServiceDeskChange[] serviceDeskChangesAffectingResource, 
            LeaseSchedule leaseSchedule, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The guid list is built before the call, so the order and count of ids match the
            // array the caller passed.
            RemoveServiceDeskChangesAffectingResourceForLeaseScheduleById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the given links and does not read the current ones first, so every id passed
        /// in is sent to BreakAssociation as it is.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForLeaseScheduleById(
            Guid[] serviceDeskChangesAffectingResourceIds, 
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array skips the service call. For example, passing new Guid[0]
            // returns at once with no change.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLeaseSchedule"), 
                    leaseScheduleId, 
                    serviceDeskChangesAffectingResourceIds);
            }
        }

        /// <summary>
        /// Object form of Set. It takes the Id of the schedule and the Id of the single change, and
        /// passes both on.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            ServiceDeskChange serviceDeskChangesAffectingResource, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForLeaseScheduleById(leaseSchedule.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the whole change list of the parent with just childId. With A, B and C linked
        /// and D passed in, Clear reads the three and breaks them in one call, then FormAssociation
        /// links D, so D is left as the only change.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForLeaseScheduleById(
            Guid parentId, 
            Guid childId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing must come before forming. If the form call then fails, the parent is left
            // with no links of this relation, because nothing restores the ones broken here.
            ClearServiceDeskChangesAffectingResourceForLeaseScheduleById( parentId, nsName, token, useHttps);
            // The child is wrapped in a one-element array because FormAssociation takes a guid
            // array; the Set methods here always pass exactly one id.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLeaseSchedule"), parentId, new Guid[] { childId});
        }

		/// <summary>
		/// Problems follow the same Get, Clear, Remove and Set scheme as changes, under the
		/// ServiceDeskProblemsForLeaseSchedule relation.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForLeaseSchedule(
		    LeaseSchedule leaseSchedule, 
		    string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked ServiceDeskProblem resources. The cast depends on the child type given
        /// to ServiceHelper being ServiceDeskProblem.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(
                leaseScheduleId, 
                "ServiceDeskProblemsForLeaseSchedule", 
                typeof(LeaseSchedule), 
                typeof(ServiceDeskProblem), 
                nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the linked problems and breaks them all in one call. If none are linked, nothing
        /// is sent.
        /// </summary>
        public void ClearServiceDeskProblemsForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // retrieve all associations and remove them in one call
            ServiceDeskProblem[] serviceDeskProblemsFor = GetServiceDeskProblemsForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);
            if (serviceDeskProblemsFor != null && serviceDeskProblemsFor.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLeaseSchedule"), 
                    leaseScheduleId, 
                    ServiceHelper.BuildGuidsFromResources(serviceDeskProblemsFor));
            }

        }

        /// <summary>
        /// Children come first and the schedule second, as in the other Remove methods. Only the
        /// problems passed in are unlinked; any others stay linked.
        /// </summary>
        public void RemoveServiceDeskProblemsForLeaseSchedule(
            ServiceDeskProblem[] serviceDeskProblems, 
            LeaseSchedule leaseSchedule, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForLeaseScheduleById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks just the given problem ids under the problems relation, with no read first. Null
        /// or empty input sends nothing.
        /// </summary>
        public void RemoveServiceDeskProblemsForLeaseScheduleById(
            Guid[] serviceDeskProblemsIds, 
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLeaseSchedule"), 
                    leaseScheduleId, 
                    serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// The parameter name is plural, but the method takes one problem. Its Id and the
        /// schedule's Id go to the ById form.
        /// </summary>
        public void SetServiceDeskProblemsForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            ServiceDeskProblem serviceDeskProblems, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForLeaseScheduleById(leaseSchedule.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Ends with only childId linked: Clear breaks every current problem link, then the given
        /// child is linked. Any problems linked before the call are dropped.
        /// </summary>
        public void SetServiceDeskProblemsForLeaseScheduleById(
            Guid parentId, 
            Guid childId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskProblemsForLeaseScheduleById( parentId, nsName, token, useHttps);
            // Uses the same relation name as Clear and Get, so the link formed here is one that
            // Get will read back.
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLeaseSchedule"), parentId, new Guid[] { childId});
        }


		/// <summary>
        /// This method returns the InventoryRule assigned to IsInstalled.
        /// </summary>
		public InventoryRule GetIsInstalledForLeaseSchedule(
		    LeaseSchedule leaseSchedule, 
		    string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method returns the InventoryRule assigned to IsInstalled.
        /// </summary>
        public InventoryRule GetIsInstalledForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {

            // IsInstalled is treated as a single rule. The relation is fetched as an array, the
            // same way as the list relations, and is then reduced to one rule.
            InventoryRule[] ra = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                leaseScheduleId, 
                "IsInstalledForLeaseSchedule", 
                typeof(LeaseSchedule), 
                typeof(InventoryRule), 
                nsName, token, useHttps);

            // Returns the first rule when the array has any, and null when it is empty. Clear uses
            // null to mean no rule is set. If the service returns more than one rule, callers only
            // see the first.
            if( ra.Length > 0 )
                return ra[0];

            return null;
        }

        /// <summary>
        /// This method clears the InventoryRule assigned to IsInstalled.
        /// </summary>
        public void ClearIsInstalledForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method clears the InventoryRule assigned to IsInstalled.
        /// </summary>
        public void ClearIsInstalledForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Clears the IsInstalled rule by reading the current one and breaking just its id;
            // when Get returns null, nothing is sent. Because Get yields only the first rule, this
            // call breaks only that rule's link.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // retrieve the current association
            InventoryRule isInstalled = GetIsInstalledForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);

            // Was there an IsInstalled on the object?
            if (isInstalled != null) {
                // Break the association.
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsInstalledForLeaseSchedule"), 
                    leaseScheduleId, 
                    new Guid[] { isInstalled.Id});
            }

        }

        /// <summary>
        /// This method adds the inventoryRule that will be assigned to IsInstalled.
        /// </summary>
        public void SetIsInstalledForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            InventoryRule isInstalled, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Object form of Set. It reads isInstalled.Id, so a null rule throws
            // NullReferenceException before any service call.
            SetIsInstalledForLeaseScheduleById(leaseSchedule.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method adds the inventoryRule that will be assigned to IsInstalled.
        /// </summary>
        public void SetIsInstalledForLeaseScheduleById(
            Guid parentId, 
            Guid childId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Makes childId the IsInstalled rule: Clear breaks the link of the rule Get reports,
            // then FormAssociation links the new one. If FormAssociation fails after the clear,
            // the old rule is already unlinked and nothing is linked in its place.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear any existing associations
            ClearIsInstalledForLeaseScheduleById( parentId, nsName, token, useHttps);

            // Insert the new association.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForLeaseSchedule"), parentId, new Guid[] { childId});
        }


		/// <summary>
        /// This method returns the InventoryRule assigned to IsApplicable.
        /// </summary>
		public InventoryRule GetIsApplicableForLeaseSchedule(
		    LeaseSchedule leaseSchedule, 
		    string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method returns the InventoryRule assigned to IsApplicable.
        /// </summary>
        public InventoryRule GetIsApplicableForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {

            // The same single-rule read as IsInstalled, here under the
            // IsApplicableForLeaseSchedule relation.
            InventoryRule[] ra = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                leaseScheduleId, 
                "IsApplicableForLeaseSchedule", 
                typeof(LeaseSchedule), 
                typeof(InventoryRule), 
                nsName, token, useHttps);

            // An empty result gives null; otherwise the first rule in the array stands for the
            // relation.
            if( ra.Length > 0 )
                return ra[0];

            return null;
        }

        /// <summary>
        /// This method clears the InventoryRule assigned to IsApplicable.
        /// </summary>
        public void ClearIsApplicableForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method clears the InventoryRule assigned to IsApplicable.
        /// </summary>
        public void ClearIsApplicableForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Reads the current IsApplicable rule and, when there is one, breaks only that rule's
            // link.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // retrieve the current association
            InventoryRule isApplicable = GetIsApplicableForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);

            // Was there an IsApplicable on the object?
            if (isApplicable != null) {
                // Break the association.
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsApplicableForLeaseSchedule"), 
                    leaseScheduleId, 
                    new Guid[] { isApplicable.Id});
            }

        }

        /// <summary>
        /// This method adds the inventoryRule that will be assigned to IsApplicable.
        /// </summary>
        public void SetIsApplicableForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            InventoryRule isApplicable, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForLeaseScheduleById(leaseSchedule.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method adds the inventoryRule that will be assigned to IsApplicable.
        /// </summary>
        public void SetIsApplicableForLeaseScheduleById(
            Guid parentId, 
            Guid childId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Clears and then links childId. After a successful call the new rule is linked, and
            // the rule that Get had returned before is no longer linked.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear any existing associations
            ClearIsApplicableForLeaseScheduleById( parentId, nsName, token, useHttps);

            // Insert the new association.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForLeaseSchedule"), parentId, new Guid[] { childId});
        }

		/// <summary>
		/// Incidents follow the list scheme again, under the ServiceDeskIncidentsForLeaseSchedule
		/// relation.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForLeaseSchedule(
		    LeaseSchedule leaseSchedule, 
		    string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        public ServiceDeskIncident[] GetServiceDeskIncidentsForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(
                leaseScheduleId, 
                "ServiceDeskIncidentsForLeaseSchedule", 
                typeof(LeaseSchedule), 
                typeof(ServiceDeskIncident), 
                nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked incidents and breaks them in one call. No call is made when none are
        /// linked.
        /// </summary>
        public void ClearServiceDeskIncidentsForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // retrieve all associations and remove them in one call
            ServiceDeskIncident[] serviceDeskIncidentsFor = GetServiceDeskIncidentsForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);
            if (serviceDeskIncidentsFor != null && serviceDeskIncidentsFor.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLeaseSchedule"), 
                    leaseScheduleId, 
                    ServiceHelper.BuildGuidsFromResources(serviceDeskIncidentsFor));
            }

        }

        /// <summary>
        /// Turns the given incidents into guids and breaks only those links, leaving other
        /// incidents linked.
        /// </summary>
        public void RemoveServiceDeskIncidentsForLeaseSchedule(
            ServiceDeskIncident[] serviceDeskIncidents, 
            LeaseSchedule leaseSchedule, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForLeaseScheduleById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), leaseSchedule.Id, nsName, token, useHttps);
        }

        public void RemoveServiceDeskIncidentsForLeaseScheduleById(
            Guid[] serviceDeskIncidentsIds, 
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLeaseSchedule"), 
                    leaseScheduleId, 
                    serviceDeskIncidentsIds);
            }
        }

        public void SetServiceDeskIncidentsForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            ServiceDeskIncident serviceDeskIncidents, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForLeaseScheduleById(leaseSchedule.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces all incident links with the single childId, in the order Clear then
        /// FormAssociation. A failed form leaves no incidents linked.
        /// </summary>
        public void SetServiceDeskIncidentsForLeaseScheduleById(
            Guid parentId, 
            Guid childId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForLeaseScheduleById( parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLeaseSchedule"), parentId, new Guid[] { childId});
        }


		/// <summary>
        /// This method returns the InventoryRule assigned to IsUpgradable.
        /// </summary>
		public InventoryRule GetIsUpgradableForLeaseSchedule(
		    LeaseSchedule leaseSchedule, 
		    string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method returns the InventoryRule assigned to IsUpgradable.
        /// </summary>
        public InventoryRule GetIsUpgradableForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {

            // A single-rule read for IsUpgradable, built the same way as IsInstalled and
            // IsApplicable.
            InventoryRule[] ra = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                leaseScheduleId, 
                "IsUpgradableForLeaseSchedule", 
                typeof(LeaseSchedule), 
                typeof(InventoryRule), 
                nsName, token, useHttps);

            // Returns the first rule, or null when the array is empty.
            if( ra.Length > 0 )
                return ra[0];

            return null;
        }

        /// <summary>
        /// This method clears the InventoryRule assigned to IsUpgradable.
        /// </summary>
        public void ClearIsUpgradableForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method clears the InventoryRule assigned to IsUpgradable.
        /// </summary>
        public void ClearIsUpgradableForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Breaks the link of the rule Get returns; nothing is sent when there is none.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // retrieve the current association
            InventoryRule isUpgradable = GetIsUpgradableForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);

            // Was there an IsUpgradable on the object?
            if (isUpgradable != null) {
                // Break the association.
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsUpgradableForLeaseSchedule"), 
                    leaseScheduleId, 
                    new Guid[] { isUpgradable.Id});
            }

        }

        /// <summary>
        /// This method adds the inventoryRule that will be assigned to IsUpgradable.
        /// </summary>
        public void SetIsUpgradableForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            InventoryRule isUpgradable, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForLeaseScheduleById(leaseSchedule.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// This method adds the inventoryRule that will be assigned to IsUpgradable.
        /// </summary>
        public void SetIsUpgradableForLeaseScheduleById(
            Guid parentId, 
            Guid childId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            // Clears the old IsUpgradable link before forming the new one, so a failed form leaves
            // the rule unset.
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // Clear any existing associations
            ClearIsUpgradableForLeaseScheduleById( parentId, nsName, token, useHttps);

            // Insert the new association.
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForLeaseSchedule"), parentId, new Guid[] { childId});
        }

		/// <summary>
		/// DefaultPackagePolicy holds InventoryRule children like the three single-rule relations,
		/// but is handled as a list: Get returns the whole array and Clear breaks all of it.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForLeaseSchedule(
		    LeaseSchedule leaseSchedule, 
		    string nsName, ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the whole array. Unlike the single-rule Gets there is no first-or-null step, so
        /// callers receive exactly what ServiceHelper returns.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                leaseScheduleId, 
                "DefaultPackagePolicyForLeaseSchedule", 
                typeof(LeaseSchedule), 
                typeof(InventoryRule), 
                nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForLeaseScheduleById(leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all policy rules linked to the schedule and breaks every one of them in a single
        /// call.
        /// </summary>
        public void ClearDefaultPackagePolicyForLeaseScheduleById(
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

            // retrieve all associations and remove them in one call
            InventoryRule[] defaultPackagePolicyFor = GetDefaultPackagePolicyForLeaseScheduleById(leaseScheduleId, nsName, token, useHttps);
            if (defaultPackagePolicyFor != null && defaultPackagePolicyFor.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLeaseSchedule"), 
                    leaseScheduleId, 
                    ServiceHelper.BuildGuidsFromResources(defaultPackagePolicyFor));
            }

        }

        /// <summary>
        /// Unlinks only the policy rules passed in; other rules stay linked.
        /// </summary>
        public void RemoveDefaultPackagePolicyForLeaseSchedule(
            InventoryRule[] defaultPackagePolicy, 
            LeaseSchedule leaseSchedule, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            RemoveDefaultPackagePolicyForLeaseScheduleById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), leaseSchedule.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// No read is made first. Null or empty ids skip the service call.
        /// </summary>
        public void RemoveDefaultPackagePolicyForLeaseScheduleById(
            Guid[] defaultPackagePolicyIds, 
            Guid leaseScheduleId, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLeaseSchedule"), 
                    leaseScheduleId, 
                    defaultPackagePolicyIds);
            }
        }

        public void SetDefaultPackagePolicyForLeaseSchedule(
            LeaseSchedule leaseSchedule, 
            InventoryRule defaultPackagePolicy, 
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForLeaseScheduleById(leaseSchedule.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Although Get returns a list, Set leaves one rule. With R1 and R2 linked and R3 passed,
        /// Clear breaks R1 and R2 and then only R3 is linked. To unlink some rules and keep the
        /// rest, use Remove.
        /// </summary>
        public void SetDefaultPackagePolicyForLeaseScheduleById(
            Guid parentId, 
            Guid childId,
            string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ClearDefaultPackagePolicyForLeaseScheduleById( parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLeaseSchedule"), parentId, new Guid[] { childId});
        }

        /// <summary>
        /// Loads the LegacyContract resources with the given ids; fetchDataWith selects which data
        /// classes ServiceHelper fills in. Here ids and data classes come before the type, unlike
        /// the argument order of GetAllResourcesOfType below.
        /// </summary>
        public LegacyContract[] GetLegacyContractByIds(Guid[] ids, LegacyContractDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            // The untyped result is cast to LegacyContract[], which holds while the type passed
            // alongside is LegacyContract.
            return (LegacyContract[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LegacyContract), nsName, token, useHttps);
        }

        /// <summary>
        /// Loads every LegacyContract with the chosen data classes. Here the type is the first
        /// argument to ServiceHelper.
        /// </summary>
        public LegacyContract[] GetAllLegacyContracts(LegacyContractDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return (LegacyContract[])ServiceHelper.GetAllResourcesOfType(typeof(LegacyContract), fetchDataWith, nsName, token, useHttps);
        }
	}
}
