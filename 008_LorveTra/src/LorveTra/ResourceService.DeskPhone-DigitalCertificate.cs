/*
 * Reads and rewrites the links between a desk phone and its related resources on a remote resource
 * model service, and looks up digital certificates. Each link kind is named by one string. Reads
 * pass that string, with the parent and child types, to
 * ServiceHelper.GetAssociatedResourcesForParent. Writes turn it into a relation Guid through
 * EnumHelper.GetGuidForEnum and call BreakAssociation or FormAssociation on a service from
 * ServiceHelper.GetService, built from the caller's namespace name, token and HTTPS flag. Each
 * object overload only pulls out Ids and forwards them to a ById overload, which does the work.
 * Every Set runs the matching Clear before forming the new link, and every Clear except the
 * catalog-item one first reads the current links through Get.
 */
namespace LorveTra
{
    public partial class ResourceService
    {
        /// <summary>
        /// Reads deskPhone.Id and associatedCatalogItem.Id before anything remote happens, so a
        /// null argument throws NullReferenceException and nothing on the service changes.
        /// </summary>
        public void SetAssociatedCatalogItemForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            LorveTra.FixedAssetCatalogItem associatedCatalogItem,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.SetAssociatedCatalogItemForDeskPhoneById(
                deskPhone.Id,
                associatedCatalogItem.Id,
                nsName,
                token,
                useHttps
            );
        }


        /// <summary>
        /// Replaces whatever catalog item is linked to parentId with childId. The clear-then-form
        /// order is what makes this a replacement, because the FormAssociation call only names the
        /// single new child. If the clear succeeds and the form fails, the phone is left with no
        /// catalog item.
        /// </summary>
        public void SetAssociatedCatalogItemForDeskPhoneById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // This service instance is used only for the final FormAssociation; the Clear call
            // below obtains its own service from the same three arguments.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing has to come first. Forming first would let the clear find and break the
            // link that was just made.
            this.ClearAssociatedCatalogItemForDeskPhoneById(
                parentId,
                nsName,
                token, useHttps
            );

            // The relation Guid is derived from the relation name string. The child is wrapped in
            // a one-element array because FormAssociation takes a Guid array even for a single
            // link.
            service.FormAssociation(
                LorveTra.EnumHelper.GetGuidForEnum("AssociatedCatalogItemForDeskPhone"),
                parentId,
                new global::System.Guid[] { childId }
            );
        }


        /// <summary>
        /// Forwards deskPhone.Id; a null deskPhone fails on that property access before any service
        /// call.
        /// </summary>
        public LorveTra.FixedAssetStatusResourceType GetStatusForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            return this.GetStatusForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Returns the status linked to the phone, or null when none is linked. The relation is
        /// treated as single-valued: if the helper returns several resources, only the one at index
        /// 0 comes back, in whatever order the helper produced them.
        /// </summary>
        public LorveTra.FixedAssetStatusResourceType GetStatusForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // Type.GetType with a namespace-qualified name and no assembly name searches only the
            // calling assembly and the core library, so these types resolve only if they live
            // alongside this class; an unresolved name yields null. The cast to
            // FixedAssetStatusResourceType[] throws InvalidCastException if the returned array has
            // a different runtime element type.
            LorveTra.FixedAssetStatusResourceType[] resources = (LorveTra.FixedAssetStatusResourceType[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(
                deskPhoneId,
                "StatusForDeskPhone",
                global::System.Type.GetType("LorveTra.DeskPhone"),
                global::System.Type.GetType("LorveTra.FixedAssetStatusResourceType"),
                nsName,
                token,
                useHttps
            );
            // Example: an empty array returns null; an array holding statuses S1 and S2 returns
            // S1, and S2 is not reported.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }



        /// <summary>
        /// Forwards deskPhone.Id to the ById overload; a null deskPhone throws at the property
        /// access.
        /// </summary>
        public void ClearStatusForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.ClearStatusForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Breaks the link from the phone to its current status, found through
        /// GetStatusForDeskPhoneById. Clearing a phone that has no status makes only the read and
        /// sends no write.
        /// </summary>
        public void ClearStatusForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // The status is read before breaking because BreakAssociation needs the specific child
            // Ids to unlink, not just the relation.
            LorveTra.FixedAssetStatusResourceType resource =
                this.GetStatusForDeskPhoneById(
                    deskPhoneId,
                    nsName,
                    token,
                    useHttps
                );
            // Only the single resource returned by Get is unlinked. With statuses S1 and S2 both
            // linked, S1 is broken and S2 remains, so a later Get returns S2.
            if (resource != null)
            {
                service.BreakAssociation(
                    LorveTra.EnumHelper.GetGuidForEnum("StatusForDeskPhone"),
                    deskPhoneId,
                    new global::System.Guid[] { resource.Id }
                );
            }
        }


        /// <summary>
        /// status.Id is read here, so a null status throws before the old status is cleared and the
        /// phone keeps its current link.
        /// </summary>
        public void SetStatusForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            LorveTra.FixedAssetStatusResourceType status,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.SetStatusForDeskPhoneById(
                deskPhone.Id,
                status.Id,
                nsName,
                token,
                useHttps
            );
        }


        /// <summary>
        /// Makes the phone's status exactly childId, as far as the preceding clear removed the old
        /// one. The two remote writes are not combined: if FormAssociation throws after the clear
        /// succeeded, the phone is left with no status.
        /// </summary>
        public void SetStatusForDeskPhoneById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // Used only for FormAssociation; ClearStatusForDeskPhoneById fetches a separate
            // service for its read and break.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            // Must run before FormAssociation so the new status is not the one Clear finds and
            // unlinks.
            this.ClearStatusForDeskPhoneById(
                parentId,
                nsName,
                token,
                useHttps
            );

            // The relation name string must match the one used in GetStatusForDeskPhoneById and
            // the Clear method, or the new link would not be seen by those reads.
            service.FormAssociation(
                LorveTra.EnumHelper.GetGuidForEnum("StatusForDeskPhone"),
                parentId,
                new global::System.Guid[] { childId }
            );
        }


        /// <summary>
        /// Forwards deskPhone.Id; no change objects are involved in the lookup, only the phone's
        /// Id.
        /// </summary>
        public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            return this.GetServiceDeskChangesAffectingResourceForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Returns every change linked to the phone, not just the first. Unlike the single-valued
        /// getters, the helper's array is returned as is, whether it is empty or not.
        /// </summary>
        public LorveTra.ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // The string "ServiceDeskChangesAffectingResourceForDeskPhone" also appears in the
            // Clear, Remove and Set methods below. All copies must stay identical, or reads and
            // writes would address different relations.
            LorveTra.ServiceDeskChange[] resources = (LorveTra.ServiceDeskChange[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(
                deskPhoneId,
                "ServiceDeskChangesAffectingResourceForDeskPhone",
                global::System.Type.GetType("LorveTra.DeskPhone"),
                global::System.Type.GetType("LorveTra.ServiceDeskChange"),
                nsName,
                token,
                useHttps
            );
            return resources;
        }

        /// <summary>
        /// Forwards deskPhone.Id to the ById overload, which does the read and the break.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.ClearServiceDeskChangesAffectingResourceForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Unlinks all changes from the phone in one BreakAssociation call. Example: with changes
        /// A, B and C linked, Get returns three resources, BuildGuidsFromResources turns them into
        /// the Guid array the service takes, and all three links are broken in a single request.
        /// </summary>
        public void ClearServiceDeskChangesAffectingResourceForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            LorveTra.ServiceDeskChange[] resources =
                this.GetServiceDeskChangesAffectingResourceForDeskPhoneById(
                    deskPhoneId,
                    nsName,
                    token,
                    useHttps
                );

            // A null or empty result skips the remote write entirely, so clearing a phone with no
            // linked changes costs only the read.
            if (resources != null && resources.Length > 0)
            {
                service.BreakAssociation(
                    LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDeskPhone"),
                    deskPhoneId,
                    LorveTra.ServiceHelper.BuildGuidsFromResources(resources)
                );
            }
        }


        /// <summary>
        /// Converts the given change objects into Guids and forwards them. The collection comes
        /// first and the phone second, the reverse of the parent-first order used by the Set
        /// methods.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForDeskPhone(
                    LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource,
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.RemoveServiceDeskChangesAffectingResourceForDeskPhoneById(
                LorveTra.ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource),
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }


        /// <summary>
        /// Unlinks only the listed changes and leaves the rest in place. Example: with A, B and C
        /// linked and ids {A, C}, only B stays linked. The Ids are passed to BreakAssociation as
        /// given, without checking them against the current links first.
        /// </summary>
        public void RemoveServiceDeskChangesAffectingResourceForDeskPhoneById(
                    global::System.Guid[] serviceDeskChangesAffectingResourceIds,
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // The service is fetched even when the Id list turns out to be null or empty and no
            // call follows.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            // A null or empty array means nothing to remove, so no request is sent.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
            {
                service.BreakAssociation(
                    LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDeskPhone"),
                    deskPhoneId,
                    serviceDeskChangesAffectingResourceIds
                );
            }
        }


        /// <summary>
        /// Takes a single change even though the parameter name is plural, and forwards both Ids.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            LorveTra.ServiceDeskChange serviceDeskChangesAffectingResource,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.SetServiceDeskChangesAffectingResourceForDeskPhoneById(
                deskPhone.Id,
                serviceDeskChangesAffectingResource.Id,
                nsName,
                token,
                useHttps
            );
        }


        /// <summary>
        /// Although changes form a collection, Set replaces the whole collection with one change.
        /// Example: with A and B linked, setting C clears both and leaves only C. Use
        /// RemoveServiceDeskChangesAffectingResourceForDeskPhoneById to unlink specific changes
        /// while keeping the others.
        /// </summary>
        public void SetServiceDeskChangesAffectingResourceForDeskPhoneById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // Used only for FormAssociation; the clear fetches its own service.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing here unlinks every current change, not only the first, because the
            // multi-valued Clear passes all Ids returned by Get.
            this.ClearServiceDeskChangesAffectingResourceForDeskPhoneById(
                parentId,
                nsName,
                token,
                useHttps
            );

            // Forms exactly one new link; after a successful run the phone has only childId in
            // this relation.
            service.FormAssociation(
                LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForDeskPhone"),
                parentId,
                new global::System.Guid[] { childId }
            );
        }


        /// <summary>
        /// Forwards deskPhone.Id to the ById lookup for the phone's linked problems.
        /// </summary>
        public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            return this.GetServiceDeskProblemsForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Returns all problems linked to the phone as the helper produced them. There is no
        /// first-element selection and no null-for-empty conversion.
        /// </summary>
        public LorveTra.ServiceDeskProblem[] GetServiceDeskProblemsForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // Both types are resolved by name at run time. The cast requires the helper's array to
            // really be a ServiceDeskProblem[], otherwise it throws InvalidCastException.
            LorveTra.ServiceDeskProblem[] resources = (LorveTra.ServiceDeskProblem[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(
                deskPhoneId,
                "ServiceDeskProblemsForDeskPhone",
                global::System.Type.GetType("LorveTra.DeskPhone"),
                global::System.Type.GetType("LorveTra.ServiceDeskProblem"),
                nsName,
                token,
                useHttps
            );
            return resources;
        }

        /// <summary>
        /// Forwards deskPhone.Id; a null deskPhone throws before the read.
        /// </summary>
        public void ClearServiceDeskProblemsForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.ClearServiceDeskProblemsForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Reads every linked problem, then breaks all of those links in one request. Example:
        /// problems P1 and P2 linked gives a single BreakAssociation naming both Ids.
        /// </summary>
        public void ClearServiceDeskProblemsForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            LorveTra.ServiceDeskProblem[] resources =
                this.GetServiceDeskProblemsForDeskPhoneById(
                    deskPhoneId,
                    nsName,
                    token,
                    useHttps
                );

            // When the read yields null or nothing, no BreakAssociation is sent.
            if (resources != null && resources.Length > 0)
            {
                service.BreakAssociation(
                    LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDeskPhone"),
                    deskPhoneId,
                    LorveTra.ServiceHelper.BuildGuidsFromResources(resources)
                );
            }
        }


        /// <summary>
        /// Maps each problem object to its Id and forwards with the phone's Id second.
        /// </summary>
        public void RemoveServiceDeskProblemsForDeskPhone(
                    LorveTra.ServiceDeskProblem[] serviceDeskProblems,
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.RemoveServiceDeskProblemsForDeskPhoneById(
                LorveTra.ServiceHelper.BuildGuidsFromResources(serviceDeskProblems),
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }


        /// <summary>
        /// Removes only the given problem Ids from the phone and keeps every other linked problem.
        /// Passing an empty array does nothing remote.
        /// </summary>
        public void RemoveServiceDeskProblemsForDeskPhoneById(
                    global::System.Guid[] serviceDeskProblemsIds,
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // Obtained before the emptiness check, so a request with no Ids still builds a
            // service.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            // Both null and zero-length arrays are treated as nothing to remove.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation(
                    LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDeskPhone"),
                    deskPhoneId,
                    serviceDeskProblemsIds
                );
            }
        }


        /// <summary>
        /// Forwards a single problem's Id; a null problem throws before the existing links are
        /// cleared.
        /// </summary>
        public void SetServiceDeskProblemsForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            LorveTra.ServiceDeskProblem serviceDeskProblems,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.SetServiceDeskProblemsForDeskPhoneById(
                deskPhone.Id,
                serviceDeskProblems.Id,
                nsName,
                token,
                useHttps
            );
        }


        /// <summary>
        /// Replaces all problems on the phone with the single childId. Example: P1 and P2 linked,
        /// set P3, and only P3 remains. If the form fails after the clear, the phone has no
        /// problems linked.
        /// </summary>
        public void SetServiceDeskProblemsForDeskPhoneById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            // Clears the full set of problem links, not just one, before the new link is formed.
            this.ClearServiceDeskProblemsForDeskPhoneById(
                parentId,
                nsName,
                token,
                useHttps
            );

            // The relation string must match the one in GetServiceDeskProblemsForDeskPhoneById so
            // the new link is visible to later reads.
            service.FormAssociation(
                LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskProblemsForDeskPhone"),
                parentId,
                new global::System.Guid[] { childId }
            );
        }


        /// <summary>
        /// Forwards deskPhone.Id to the single-valued IsInstalled lookup.
        /// </summary>
        public LorveTra.InventoryRule GetIsInstalledForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            return this.GetIsInstalledForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Returns the first inventory rule in the IsInstalled relation, or null if there is none.
        /// IsInstalled, IsApplicable, IsUpgradable and DefaultPackagePolicy all link the phone to
        /// InventoryRule resources, so only the relation name string tells them apart.
        /// </summary>
        public LorveTra.InventoryRule GetIsInstalledForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // A wrong relation string here would not fail the cast, since all four InventoryRule
            // relations share the element type; it would just return rules from another relation.
            LorveTra.InventoryRule[] resources = (LorveTra.InventoryRule[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(
                deskPhoneId,
                "IsInstalledForDeskPhone",
                global::System.Type.GetType("LorveTra.DeskPhone"),
                global::System.Type.GetType("LorveTra.InventoryRule"),
                nsName,
                token,
                useHttps
            );
            // Example: rules R1 and R2 returned gives R1; no rules gives null.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }



        /// <summary>
        /// Forwards deskPhone.Id to the ById clear.
        /// </summary>
        public void ClearIsInstalledForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.ClearIsInstalledForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Unlinks the IsInstalled rule found by Get. When nothing is linked, no write is sent.
        /// </summary>
        public void ClearIsInstalledForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            // Reading first supplies the child Id that BreakAssociation needs.
            LorveTra.InventoryRule resource =
                this.GetIsInstalledForDeskPhoneById(
                    deskPhoneId,
                    nsName,
                    token,
                    useHttps
                );
            // Only the single rule Get returned is unlinked; any further rules in this relation
            // stay linked.
            if (resource != null)
            {
                service.BreakAssociation(
                    LorveTra.EnumHelper.GetGuidForEnum("IsInstalledForDeskPhone"),
                    deskPhoneId,
                    new global::System.Guid[] { resource.Id }
                );
            }
        }


        /// <summary>
        /// Reads isInstalled.Id here, so a null rule throws before the current link is cleared.
        /// </summary>
        public void SetIsInstalledForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            LorveTra.InventoryRule isInstalled,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.SetIsInstalledForDeskPhoneById(
                deskPhone.Id,
                isInstalled.Id,
                nsName,
                token,
                useHttps
            );
        }


        /// <summary>
        /// Sets the IsInstalled rule to childId by clearing the current one and forming the new
        /// link, as two separate remote writes.
        /// </summary>
        public void SetIsInstalledForDeskPhoneById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // This instance serves only the FormAssociation below.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            // Must precede FormAssociation; otherwise Clear's Get could return the new rule and
            // unlink it.
            this.ClearIsInstalledForDeskPhoneById(
                parentId,
                nsName,
                token,
                useHttps
            );

            // The link is formed under the IsInstalled relation Guid, separate from the
            // IsApplicable and IsUpgradable relations, even though all three target InventoryRule.
            service.FormAssociation(
                LorveTra.EnumHelper.GetGuidForEnum("IsInstalledForDeskPhone"),
                parentId,
                new global::System.Guid[] { childId }
            );
        }


        /// <summary>
        /// Forwards deskPhone.Id to the IsApplicable lookup.
        /// </summary>
        public LorveTra.InventoryRule GetIsApplicableForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            return this.GetIsApplicableForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Same single-valued read as the IsInstalled getter, but under the
        /// "IsApplicableForDeskPhone" relation: the first rule, or null.
        /// </summary>
        public LorveTra.InventoryRule GetIsApplicableForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // The string passed here must be the same one the Clear and Set methods give to
            // EnumHelper.GetGuidForEnum.
            LorveTra.InventoryRule[] resources = (LorveTra.InventoryRule[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(
                deskPhoneId,
                "IsApplicableForDeskPhone",
                global::System.Type.GetType("LorveTra.DeskPhone"),
                global::System.Type.GetType("LorveTra.InventoryRule"),
                nsName,
                token,
                useHttps
            );
            // An empty result returns null. With several rules, the rest after index 0 are
            // ignored.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }



        /// <summary>
        /// Forwards deskPhone.Id; a null phone throws before the read.
        /// </summary>
        public void ClearIsApplicableForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.ClearIsApplicableForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Breaks the IsApplicable link to whichever rule Get returns first; a phone with no such
        /// rule gets no write.
        /// </summary>
        public void ClearIsApplicableForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule resource =
                this.GetIsApplicableForDeskPhoneById(
                    deskPhoneId,
                    nsName,
                    token,
                    useHttps
                );
            // A null from Get means nothing is linked, so BreakAssociation is skipped.
            if (resource != null)
            {
                service.BreakAssociation(
                    LorveTra.EnumHelper.GetGuidForEnum("IsApplicableForDeskPhone"),
                    deskPhoneId,
                    new global::System.Guid[] { resource.Id }
                );
            }
        }


        /// <summary>
        /// A null isApplicable throws at .Id, leaving the existing link untouched.
        /// </summary>
        public void SetIsApplicableForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            LorveTra.InventoryRule isApplicable,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.SetIsApplicableForDeskPhoneById(
                deskPhone.Id,
                isApplicable.Id,
                nsName,
                token,
                useHttps
            );
        }


        /// <summary>
        /// Replaces the IsApplicable rule with childId, clearing the old one first. A failing
        /// FormAssociation leaves the phone with no applicable rule.
        /// </summary>
        public void SetIsApplicableForDeskPhoneById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            // Clearing first keeps the relation at a single rule after the new link is formed.
            this.ClearIsApplicableForDeskPhoneById(
                parentId,
                nsName,
                token,
                useHttps
            );

            // The child goes in a one-element array, the form FormAssociation takes.
            service.FormAssociation(
                LorveTra.EnumHelper.GetGuidForEnum("IsApplicableForDeskPhone"),
                parentId,
                new global::System.Guid[] { childId }
            );
        }


        /// <summary>
        /// Forwards deskPhone.Id to the ById lookup for linked incidents.
        /// </summary>
        public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            return this.GetServiceDeskIncidentsForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Returns every incident linked to the phone, as the helper's array cast to
        /// ServiceDeskIncident[], with no trimming to one element.
        /// </summary>
        public LorveTra.ServiceDeskIncident[] GetServiceDeskIncidentsForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // The parent and child Type objects are looked up by name on each call, so renaming
            // either class without updating these strings breaks the lookup.
            LorveTra.ServiceDeskIncident[] resources = (LorveTra.ServiceDeskIncident[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(
                deskPhoneId,
                "ServiceDeskIncidentsForDeskPhone",
                global::System.Type.GetType("LorveTra.DeskPhone"),
                global::System.Type.GetType("LorveTra.ServiceDeskIncident"),
                nsName,
                token,
                useHttps
            );
            return resources;
        }

        /// <summary>
        /// Forwards deskPhone.Id to the ById clear.
        /// </summary>
        public void ClearServiceDeskIncidentsForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.ClearServiceDeskIncidentsForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Unlinks all incidents from the phone in one request. Example: incidents I1, I2 and I3
        /// give one BreakAssociation naming three Ids.
        /// </summary>
        public void ClearServiceDeskIncidentsForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            LorveTra.ServiceDeskIncident[] resources =
                this.GetServiceDeskIncidentsForDeskPhoneById(
                    deskPhoneId,
                    nsName,
                    token,
                    useHttps
                );

            // A null or empty read result skips the write.
            if (resources != null && resources.Length > 0)
            {
                service.BreakAssociation(
                    LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDeskPhone"),
                    deskPhoneId,
                    LorveTra.ServiceHelper.BuildGuidsFromResources(resources)
                );
            }
        }


        /// <summary>
        /// Converts the incident objects into Ids and forwards them, collection first and phone
        /// second.
        /// </summary>
        public void RemoveServiceDeskIncidentsForDeskPhone(
                    LorveTra.ServiceDeskIncident[] serviceDeskIncidents,
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.RemoveServiceDeskIncidentsForDeskPhoneById(
                LorveTra.ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents),
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }


        /// <summary>
        /// Unlinks just the listed incidents. Example: I1, I2 and I3 linked, ids {I2}, leaves I1
        /// and I3.
        /// </summary>
        public void RemoveServiceDeskIncidentsForDeskPhoneById(
                    global::System.Guid[] serviceDeskIncidentsIds,
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            // Null and empty Id arrays both mean no request.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation(
                    LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDeskPhone"),
                    deskPhoneId,
                    serviceDeskIncidentsIds
                );
            }
        }


        /// <summary>
        /// Takes one incident despite the plural parameter name and forwards both Ids.
        /// </summary>
        public void SetServiceDeskIncidentsForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            LorveTra.ServiceDeskIncident serviceDeskIncidents,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.SetServiceDeskIncidentsForDeskPhoneById(
                deskPhone.Id,
                serviceDeskIncidents.Id,
                nsName,
                token,
                useHttps
            );
        }


        /// <summary>
        /// Replaces every linked incident with the single childId; use the Remove methods to unlink
        /// selectively.
        /// </summary>
        public void SetServiceDeskIncidentsForDeskPhoneById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            // Unlinks all current incidents, so after the form only childId remains in this
            // relation.
            this.ClearServiceDeskIncidentsForDeskPhoneById(
                parentId,
                nsName,
                token,
                useHttps
            );

            service.FormAssociation(
                LorveTra.EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForDeskPhone"),
                parentId,
                new global::System.Guid[] { childId }
            );
        }


        /// <summary>
        /// Forwards deskPhone.Id to the IsUpgradable lookup.
        /// </summary>
        public LorveTra.InventoryRule GetIsUpgradableForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            return this.GetIsUpgradableForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Returns the first InventoryRule in the IsUpgradable relation, or null when there are
        /// none.
        /// </summary>
        public LorveTra.InventoryRule GetIsUpgradableForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // Shares the element type with three other relations, so only this relation name keeps
            // the results apart.
            LorveTra.InventoryRule[] resources = (LorveTra.InventoryRule[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(
                deskPhoneId,
                "IsUpgradableForDeskPhone",
                global::System.Type.GetType("LorveTra.DeskPhone"),
                global::System.Type.GetType("LorveTra.InventoryRule"),
                nsName,
                token,
                useHttps
            );
            // Example: no rules gives null; rules U1 and U2 give U1.
            if (resources.Length > 0)
            {
                return resources[0];
            }
            return null;
        }



        /// <summary>
        /// Forwards deskPhone.Id; a null phone throws first.
        /// </summary>
        public void ClearIsUpgradableForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.ClearIsUpgradableForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Breaks the IsUpgradable link to the rule Get returns, if any. Only that one rule is
        /// unlinked.
        /// </summary>
        public void ClearIsUpgradableForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.InventoryRule resource =
                this.GetIsUpgradableForDeskPhoneById(
                    deskPhoneId,
                    nsName,
                    token,
                    useHttps
                );
            // Skips BreakAssociation when Get found no rule.
            if (resource != null)
            {
                service.BreakAssociation(
                    LorveTra.EnumHelper.GetGuidForEnum("IsUpgradableForDeskPhone"),
                    deskPhoneId,
                    new global::System.Guid[] { resource.Id }
                );
            }
        }


        /// <summary>
        /// A null isUpgradable fails at .Id before the old link is cleared.
        /// </summary>
        public void SetIsUpgradableForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            LorveTra.InventoryRule isUpgradable,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.SetIsUpgradableForDeskPhoneById(
                deskPhone.Id,
                isUpgradable.Id,
                nsName,
                token,
                useHttps
            );
        }


        /// <summary>
        /// Clears, then forms the IsUpgradable link to childId in two separate writes. A failure
        /// between them leaves no rule linked.
        /// </summary>
        public void SetIsUpgradableForDeskPhoneById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            // Must run before FormAssociation so the rule just linked is not the one removed.
            this.ClearIsUpgradableForDeskPhoneById(
                parentId,
                nsName,
                token,
                useHttps
            );

            service.FormAssociation(
                LorveTra.EnumHelper.GetGuidForEnum("IsUpgradableForDeskPhone"),
                parentId,
                new global::System.Guid[] { childId }
            );
        }


        /// <summary>
        /// Forwards deskPhone.Id to the multi-valued DefaultPackagePolicy lookup.
        /// </summary>
        public LorveTra.InventoryRule[] GetDefaultPackagePolicyForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            return this.GetDefaultPackagePolicyForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Unlike the other three InventoryRule relations, DefaultPackagePolicy returns every
        /// linked rule as an array rather than only the first.
        /// </summary>
        public LorveTra.InventoryRule[] GetDefaultPackagePolicyForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            // The same InventoryRule cast as the single-valued getters; here the whole array is
            // kept.
            LorveTra.InventoryRule[] resources = (LorveTra.InventoryRule[])LorveTra.ServiceHelper.GetAssociatedResourcesForParent(
                deskPhoneId,
                "DefaultPackagePolicyForDeskPhone",
                global::System.Type.GetType("LorveTra.DeskPhone"),
                global::System.Type.GetType("LorveTra.InventoryRule"),
                nsName,
                token,
                useHttps
            );
            return resources;
        }

        /// <summary>
        /// Forwards deskPhone.Id to the ById clear.
        /// </summary>
        public void ClearDefaultPackagePolicyForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.ClearDefaultPackagePolicyForDeskPhoneById(
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }



        /// <summary>
        /// Unlinks every default package policy rule from the phone in one BreakAssociation call.
        /// </summary>
        public void ClearDefaultPackagePolicyForDeskPhoneById(
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            LorveTra.InventoryRule[] resources =
                this.GetDefaultPackagePolicyForDeskPhoneById(
                    deskPhoneId,
                    nsName,
                    token,
                    useHttps
                );

            // No write is sent when nothing is linked.
            if (resources != null && resources.Length > 0)
            {
                service.BreakAssociation(
                    LorveTra.EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDeskPhone"),
                    deskPhoneId,
                    LorveTra.ServiceHelper.BuildGuidsFromResources(resources)
                );
            }
        }


        /// <summary>
        /// Converts the given rules into Ids and forwards them, collection first.
        /// </summary>
        public void RemoveDefaultPackagePolicyForDeskPhone(
                    LorveTra.InventoryRule[] defaultPackagePolicy,
            LorveTra.DeskPhone deskPhone,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.RemoveDefaultPackagePolicyForDeskPhoneById(
                LorveTra.ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy),
                deskPhone.Id,
                nsName,
                token,
                useHttps
            );
        }


        /// <summary>
        /// Removes only the listed policy rule Ids; rules not listed stay linked.
        /// </summary>
        public void RemoveDefaultPackagePolicyForDeskPhoneById(
                    global::System.Guid[] defaultPackagePolicyIds,
            global::System.Guid deskPhoneId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            // An empty or null list sends nothing.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                service.BreakAssociation(
                    LorveTra.EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDeskPhone"),
                    deskPhoneId,
                    defaultPackagePolicyIds
                );
            }
        }


        /// <summary>
        /// Forwards a single rule's Id; a null rule throws before the clear.
        /// </summary>
        public void SetDefaultPackagePolicyForDeskPhone(
            LorveTra.DeskPhone deskPhone,
            LorveTra.InventoryRule defaultPackagePolicy,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            this.SetDefaultPackagePolicyForDeskPhoneById(
                deskPhone.Id,
                defaultPackagePolicy.Id,
                nsName,
                token,
                useHttps
            );
        }


        /// <summary>
        /// Replaces all default policy rules with childId. Example: D1 and D2 linked, set D3, and
        /// only D3 remains.
        /// </summary>
        public void SetDefaultPackagePolicyForDeskPhoneById(
            global::System.Guid parentId,
            global::System.Guid childId,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service =
                LorveTra.ServiceHelper.GetService(nsName, token, useHttps);

            // Clears every current rule, not just the first, because this Clear passes all the Ids
            // from Get.
            this.ClearDefaultPackagePolicyForDeskPhoneById(
                parentId,
                nsName,
                token,
                useHttps
            );

            service.FormAssociation(
                LorveTra.EnumHelper.GetGuidForEnum("DefaultPackagePolicyForDeskPhone"),
                parentId,
                new global::System.Guid[] { childId }
            );
        }


        /// <summary>
        /// Fetches certificates by Id through ServiceHelper.GetResourcesById. The ids,
        /// fetchDataWith and the resolved DigitalCertificate type are passed through unchanged, and
        /// the returned array is cast to DigitalCertificate[], which throws InvalidCastException
        /// for any other runtime element type.
        /// </summary>
        public LorveTra.DigitalCertificate[] GetDigitalCertificateByIds(
            global::System.Guid[] ids,
            LorveTra.DigitalCertificateDataClasses[] fetchDataWith,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            return (LorveTra.DigitalCertificate[])LorveTra.ServiceHelper.GetResourcesById(
                ids,
                fetchDataWith,
                global::System.Type.GetType("LorveTra.DigitalCertificate"),
                nsName,
                token,
                useHttps
            );
        }






        /// <summary>
        /// Lists certificates without an Id filter. GetAllResourcesOfType takes the type first and
        /// fetchDataWith second, a different argument order from GetResourcesById, so swapping the
        /// helpers means reordering the arguments too.
        /// </summary>
        public LorveTra.DigitalCertificate[] GetAllDigitalCertificates(
            LorveTra.DigitalCertificateDataClasses[] fetchDataWith,
            string nsName,
            JalteZa.Components.Default.Security.ProxySecurityToken token,
            bool useHttps
        )
        {
            return (LorveTra.DigitalCertificate[])LorveTra.ServiceHelper.GetAllResourcesOfType(
                global::System.Type.GetType("LorveTra.DigitalCertificate"),
                fetchDataWith,
                nsName,
                token,
                useHttps
            );
        }
    }
}
