/*
 * Reads and rewrites the links between an InfrastructureDevice and its related resources, with one
 * region per relationship, each keyed by a relationship name string. Reads go through
 * ServiceHelper.GetAssociatedResourcesForParent with that name plus the parent and child types.
 * Writes turn the same name into a Guid with EnumHelper.GetGuidForEnum and call BreakAssociation
 * or FormAssociation on a service from ServiceHelper.GetService. Single-valued relationships
 * return the first linked resource or null, while many-valued ones return the whole array. Every
 * Set first runs the matching Clear, which reads the current links itself, so one Set costs a
 * read, an optional break and a form.
 */
using System;

namespace LorveTra
{
    public partial class ResourceService
    {
        #region Relationship AssociatedCatalogItemForInfrastructureDevice

        /// <summary>
        /// Dereferences the device's Id before anything else, so a null device throws
        /// NullReferenceException here instead of reaching the service; nsName, token and useHttps
        /// pass through unchanged, as in every object-taking overload below.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetAssociatedCatalogItemForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Treats the relationship as single-valued: whatever the helper returns, only index 0
        /// comes back, and an empty array gives null, which the Clear method below uses to decide
        /// whether anything needs unlinking.
        /// </summary>
        public FixedAssetCatalogItem GetAssociatedCatalogItemForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The explicit array cast throws InvalidCastException if the helper's array is not
            // assignable to FixedAssetCatalogItem[]. The name string must match the one passed to
            // EnumHelper in Clear and Set, or reads and writes would address different
            // relationships.
            var resources = (FixedAssetCatalogItem[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "AssociatedCatalogItemForInfrastructureDevice", typeof(InfrastructureDevice), typeof(FixedAssetCatalogItem), nsName, token, useHttps);
            // With items A and B in the result, A is returned and B is ignored; with an empty
            // result the method falls through to null.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }

        /// <summary>
        /// Only unwraps the device Id; the null and one-link cases are handled in the ById form.
        /// </summary>
        public void ClearAssociatedCatalogItemForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearAssociatedCatalogItemForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks the current catalog item by reading it first and then breaking exactly that
        /// pair. When nothing is linked, no break call is made, so clearing an already empty
        /// relationship is a read and nothing more.
        /// </summary>
        public void ClearAssociatedCatalogItemForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This service instance is used only for the break; the Get on the next line obtains
            // its own through the helper.
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            var existing = GetAssociatedCatalogItemForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);  //existing one-to-one
            if (existing != null)
            {
                // The break takes an array of child ids, here a one-element array holding the id
                // just read; if the read had returned two items, only the first would be unlinked
                // by this call.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForInfrastructureDevice"), infrastructureDeviceId, new Guid[] { existing.Id});
            }
        }

        /// <summary>
        /// Both the device and the catalog item are dereferenced for their Id, so either being null
        /// throws before any service call.
        /// </summary>
        public void SetAssociatedCatalogItemForInfrastructureDevice(InfrastructureDevice infrastructureDevice, FixedAssetCatalogItem associatedCatalogItem, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetAssociatedCatalogItemForInfrastructureDeviceById(infrastructureDevice.Id, associatedCatalogItem.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the link in two steps: Clear reads and breaks the existing item, then
        /// FormAssociation links childId. Clearing first is what keeps the relationship one-to-one;
        /// with the order swapped, Clear would read after the new link exists and could break the
        /// new link instead of the old one.
        /// </summary>
        public void SetAssociatedCatalogItemForInfrastructureDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Fetched before the Clear, but only used for the FormAssociation afterwards; Clear
            // works through its own service instance.
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            ClearAssociatedCatalogItemForInfrastructureDeviceById(parentId, nsName, token, useHttps);
            // The Guid comes from the same name string as in Get and Clear, so all three operate
            // on one relationship.
            svc.FormAssociation(EnumHelper.GetGuidForEnum("AssociatedCatalogItemForInfrastructureDevice"), parentId, new Guid[] { childId });
        }

        #endregion

        #region Relationship StatusForInfrastructureDevice

        /// <summary>
        /// Same shape as the catalog item region, with FixedAssetStatusResourceType as the child
        /// type and a single status per device.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetStatusForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first status the helper yields, or null when the array is empty; extra
        /// entries are never seen by callers.
        /// </summary>
        public FixedAssetStatusResourceType GetStatusForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast to FixedAssetStatusResourceType[] must agree with the typeof argument given
            // to the helper, since the result is cast directly.
            var resources = (FixedAssetStatusResourceType[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "StatusForInfrastructureDevice", typeof(InfrastructureDevice), typeof(FixedAssetStatusResourceType), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }

        public void ClearStatusForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearStatusForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads the current status and breaks only that one link, making no break call when the
        /// device has no status.
        /// </summary>
        public void ClearStatusForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            var existing = GetStatusForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);  //existing one-to-one
            if (existing != null)
            {
                // Uses a one-element id array built from the status just read, matching the
                // single-valued Get.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("StatusForInfrastructureDevice"), infrastructureDeviceId, new Guid[] { existing.Id});
            }
        }

        /// <summary>
        /// Unwraps both Ids; a null status argument throws NullReferenceException rather than
        /// clearing the relationship.
        /// </summary>
        public void SetStatusForInfrastructureDevice(InfrastructureDevice infrastructureDevice, FixedAssetStatusResourceType status, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetStatusForInfrastructureDeviceById(infrastructureDevice.Id, status.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears then forms, so after success the device points at childId; a failure inside
        /// FormAssociation would leave the device with no status, since the break has already
        /// happened.
        /// </summary>
        public void SetStatusForInfrastructureDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            ClearStatusForInfrastructureDeviceById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("StatusForInfrastructureDevice"), parentId, new Guid[] { childId });
        }

        #endregion

        #region Relationship ServiceDeskChangesAffectingResourceForInfrastructureDevice

        /// <summary>
        /// First many-valued relationship in the file: the whole array is returned, not a single
        /// item.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskChangesAffectingResourceForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlike the single-valued reads, the helper's array is returned as is, with no check for
        /// empty and no conversion to null.
        /// </summary>
        public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "ServiceDeskChangesAffectingResourceForInfrastructureDevice", typeof(InfrastructureDevice), typeof(ServiceDeskChange), nsName, token, useHttps);
        }

        public void ClearServiceDeskChangesAffectingResourceForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskChangesAffectingResourceForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks every change currently linked to the device in one BreakAssociation call, after
        /// reading them through the Get above.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            var existing = GetServiceDeskChangesAffectingResourceForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);
            // Checks both null and empty, so a device with no linked changes causes no break call.
            if (existing != null && existing.Length > 0)
            {
                // BuildGuidsFromResources turns the fetched changes into ids; for example, three
                // linked changes give one BreakAssociation carrying three ids.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForInfrastructureDevice"), infrastructureDeviceId, ServiceHelper.BuildGuidsFromResources(existing));
            }
        }

        /// <summary>
        /// Converts the given change objects to ids and forwards them, so the break covers only the
        /// passed changes, not everything linked.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForInfrastructureDevice(ServiceDeskChange[] serviceDeskChangesAffectingResource, InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskChangesAffectingResourceForInfrastructureDeviceById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Does not read the current links; it breaks exactly the ids given. A null or empty id
        /// array makes no break call, although a service is still obtained first.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForInfrastructureDeviceById(Guid[] serviceDeskChangesAffectingResourceIds, Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                // Ids that are not actually linked are passed to the service as given; nothing
                // here filters them.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForInfrastructureDevice"), infrastructureDeviceId, serviceDeskChangesAffectingResourceIds);
            }
        }

        /// <summary>
        /// Takes one ServiceDeskChange, not an array, despite the plural relationship name.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForInfrastructureDevice(InfrastructureDevice infrastructureDevice, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForInfrastructureDeviceById(infrastructureDevice.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the whole set with one change: if changes X and Y are linked, calling this with
        /// Z breaks X and Y, then forms Z, leaving only Z linked.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForInfrastructureDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskChangesAffectingResourceForInfrastructureDeviceById(parentId, nsName, token, useHttps);
            // The child array always has exactly one element here, unlike the Clear and Remove
            // calls, which may carry many ids.
            svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForInfrastructureDevice"), parentId, new Guid[] { childId });
        }

        #endregion

        #region Relationship ServiceDeskProblemsForInfrastructureDevice

        /// <summary>
        /// Many-valued like the changes region, with ServiceDeskProblem as the child type.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the helper's array directly; callers see every linked problem, in whatever order
        /// the helper produces.
        /// </summary>
        public ServiceDeskProblem[] GetServiceDeskProblemsForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "ServiceDeskProblemsForInfrastructureDevice", typeof(InfrastructureDevice), typeof(ServiceDeskProblem), nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked problems and breaks them together, skipping the call when the read
        /// returns null or no items.
        /// </summary>
        public void ClearServiceDeskProblemsForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            var existing = GetServiceDeskProblemsForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);
            if (existing != null && existing.Length > 0)
            {
                // The id array is built from the same read, so problems linked between the read
                // and the break are not included.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForInfrastructureDevice"), infrastructureDeviceId, ServiceHelper.BuildGuidsFromResources(existing));
            }
        }

        /// <summary>
        /// Unwraps the problems to ids and the device to its Id, then defers to the ById form for
        /// the empty check.
        /// </summary>
        public void RemoveServiceDeskProblemsForInfrastructureDevice(ServiceDeskProblem[] serviceDeskProblems, InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskProblemsForInfrastructureDeviceById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks only the listed problem ids and leaves other linked problems in place.
        /// </summary>
        public void RemoveServiceDeskProblemsForInfrastructureDeviceById(Guid[] serviceDeskProblemsIds, Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForInfrastructureDevice"), infrastructureDeviceId, serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// Takes a single problem; the Set that follows replaces all existing problem links with
        /// this one.
        /// </summary>
        public void SetServiceDeskProblemsForInfrastructureDevice(InfrastructureDevice infrastructureDevice, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForInfrastructureDeviceById(infrastructureDevice.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear runs first and removes every linked problem, so with problems P1 and P2 linked,
        /// setting P3 ends with only P3.
        /// </summary>
        public void SetServiceDeskProblemsForInfrastructureDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskProblemsForInfrastructureDeviceById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForInfrastructureDevice"), parentId, new Guid[] { childId });
        }

        #endregion

        #region Relationship IsInstalledForInfrastructureDevice

        /// <summary>
        /// Single-valued relationship whose child is an InventoryRule; returns one rule or null.
        /// </summary>
        public InventoryRule GetIsInstalledForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Three relationships here share InventoryRule as child type and single-valued handling;
        /// only the name string tells them apart, so it must stay exact.
        /// </summary>
        public InventoryRule GetIsInstalledForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Same cast-and-first-item pattern as the catalog item read; a second linked rule
            // would be ignored.
            var resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "IsInstalledForInfrastructureDevice", typeof(InfrastructureDevice), typeof(InventoryRule), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }

        public void ClearIsInstalledForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the one rule returned by Get, or makes no call when it returns null.
        /// </summary>
        public void ClearIsInstalledForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            var existing = GetIsInstalledForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);  //existing one-to-one
            if (existing != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForInfrastructureDevice"), infrastructureDeviceId, new Guid[] { existing.Id});
            }
        }

        /// <summary>
        /// Unwraps both Ids and forwards; the rule argument must be non-null.
        /// </summary>
        public void SetIsInstalledForInfrastructureDevice(InfrastructureDevice infrastructureDevice, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForInfrastructureDeviceById(infrastructureDevice.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears the existing rule, then links childId, keeping at most one rule when at most one
        /// was linked before.
        /// </summary>
        public void SetIsInstalledForInfrastructureDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsInstalledForInfrastructureDeviceById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForInfrastructureDevice"), parentId, new Guid[] { childId });
        }

        #endregion

        #region Relationship IsApplicableForInfrastructureDevice

        /// <summary>
        /// Same shape as the installed relationship, under the applicable relationship name.
        /// </summary>
        public InventoryRule GetIsApplicableForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// The typeof(InventoryRule) argument and the cast must agree, as in the other
        /// InventoryRule reads.
        /// </summary>
        public InventoryRule GetIsApplicableForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "IsApplicableForInfrastructureDevice", typeof(InfrastructureDevice), typeof(InventoryRule), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }

        public void ClearIsApplicableForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads and breaks only the rule linked under the applicable name; rules linked to the
        /// device under other names are untouched.
        /// </summary>
        public void ClearIsApplicableForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            var existing = GetIsApplicableForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);  //existing one-to-one
            if (existing != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForInfrastructureDevice"), infrastructureDeviceId, new Guid[] { existing.Id});
            }
        }

        /// <summary>
        /// Unwraps Ids; the replacement logic lives in the ById form.
        /// </summary>
        public void SetIsApplicableForInfrastructureDevice(InfrastructureDevice infrastructureDevice, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForInfrastructureDeviceById(infrastructureDevice.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear before form, so the applicable rule is replaced rather than added alongside.
        /// </summary>
        public void SetIsApplicableForInfrastructureDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsApplicableForInfrastructureDeviceById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForInfrastructureDevice"), parentId, new Guid[] { childId });
        }

        #endregion

        #region Relationship ServiceDeskIncidentsForInfrastructureDevice

        /// <summary>
        /// Many-valued relationship with ServiceDeskIncident children, following the changes and
        /// problems pattern.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the full incident array from the helper without any null or empty handling.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "ServiceDeskIncidentsForInfrastructureDevice", typeof(InfrastructureDevice), typeof(ServiceDeskIncident), nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks every incident at once after reading them; no break call when the read gives
        /// null or an empty array.
        /// </summary>
        public void ClearServiceDeskIncidentsForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            var existing = GetServiceDeskIncidentsForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);
            if (existing != null && existing.Length > 0)
            {
                // One BreakAssociation carries all incident ids, for example four ids when four
                // incidents are linked.
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInfrastructureDevice"), infrastructureDeviceId, ServiceHelper.BuildGuidsFromResources(existing));
            }
        }

        /// <summary>
        /// Builds ids from the passed incidents, so only those are unlinked.
        /// </summary>
        public void RemoveServiceDeskIncidentsForInfrastructureDevice(ServiceDeskIncident[] serviceDeskIncidents, InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            RemoveServiceDeskIncidentsForInfrastructureDeviceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Skips the break for a null or empty id array; otherwise breaks exactly these ids without
        /// reading current links.
        /// </summary>
        public void RemoveServiceDeskIncidentsForInfrastructureDeviceById(Guid[] serviceDeskIncidentsIds, Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInfrastructureDevice"), infrastructureDeviceId, serviceDeskIncidentsIds);
            }
        }

        /// <summary>
        /// Accepts one incident; the Set below replaces all linked incidents with it.
        /// </summary>
        public void SetServiceDeskIncidentsForInfrastructureDevice(InfrastructureDevice infrastructureDevice, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForInfrastructureDeviceById(infrastructureDevice.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear removes every incident link first, so the device ends with only childId linked.
        /// </summary>
        public void SetServiceDeskIncidentsForInfrastructureDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            ClearServiceDeskIncidentsForInfrastructureDeviceById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInfrastructureDevice"), parentId, new Guid[] { childId });
        }

        #endregion

        #region Relationship IsUpgradableForInfrastructureDevice

        /// <summary>
        /// Single-valued InventoryRule relationship under the upgradable name, returning one rule
        /// or null.
        /// </summary>
        public InventoryRule GetIsUpgradableForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Differs from the installed and applicable reads only in its name string.
        /// </summary>
        public InventoryRule GetIsUpgradableForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "IsUpgradableForInfrastructureDevice", typeof(InfrastructureDevice), typeof(InventoryRule), nsName, token, useHttps);
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }

        public void ClearIsUpgradableForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the single upgradable rule link if one is found; otherwise no call is made.
        /// </summary>
        public void ClearIsUpgradableForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            var existing = GetIsUpgradableForInfrastructureDeviceById(infrastructureDeviceId, nsName, token, useHttps);  //existing one-to-one
            if (existing != null)
            {
                svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForInfrastructureDevice"), infrastructureDeviceId, new Guid[] { existing.Id});
            }
        }

        /// <summary>
        /// Unwraps Ids and forwards to the ById form.
        /// </summary>
        public void SetIsUpgradableForInfrastructureDevice(InfrastructureDevice infrastructureDevice, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForInfrastructureDeviceById(infrastructureDevice.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear then form, so the upgradable rule is replaced; the read inside Clear happens
        /// before the new link exists.
        /// </summary>
        public void SetIsUpgradableForInfrastructureDeviceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            var svc = ServiceHelper.GetService(nsName, token, useHttps);
            ClearIsUpgradableForInfrastructureDeviceById(parentId, nsName, token, useHttps);
            svc.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForInfrastructureDevice"), parentId, new Guid[] { childId });
        }

        #endregion

        #region Relationship DefaultPackagePolicyForInfrastructureDevice

        /// <summary>
        /// Many-valued despite sharing InventoryRule with the three single-valued relationships
        /// above: all default package policy rules are returned.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the array as the helper gives it; an empty result stays an empty array rather
        /// than becoming null.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "DefaultPackagePolicyForInfrastructureDevice", typeof(InfrastructureDevice), typeof(InventoryRule), nsName, token, useHttps);
        }

        /// <summary>
        /// Only unwraps the device Id and forwards to the ById form, as the other Clear overloads
        /// do.
        /// </summary>
        public void ClearDefaultPackagePolicyForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }

        #endregion

    }
}
