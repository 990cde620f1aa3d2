#pragma warning disable 1591

namespace LorveTra
{
    using global::System;
    
    public partial class ResourceService
    {
        // Associations
        // Get by ID
        
        /// <summary>
        /// Gets the is upgradable for the specified PatchSoftwareInstallationFileResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationFileResourceId">Id of the parent PatchSoftwareInstallationFileResource resource.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>IsUpgradableForPatchSoftwareInstallationFileResource object.</returns>
        public InventoryRule GetIsUpgradableForPatchSoftwareInstallationFileResourceById(global::System.Guid patchSoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast assumes the helper returns an InventoryRule array for this association name
            // and child type. An unexpected runtime type throws InvalidCastException here rather
            // than returning null.
            InventoryRule[] all = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                patchSoftwareInstallationFileResourceId, 
                "IsUpgradableForPatchSoftwareInstallationFileResource",
                typeof(PatchSoftwareInstallationFileResource),
                typeof(InventoryRule),
                nsName, token, useHttps);
            // An empty result means no rule is linked, so the method returns null. The code reads
            // Length without a null check, so it relies on the helper returning an array rather
            // than null.
            if (all.Length > 0)
            {
                // This association is treated as single-valued. If the service holds several
                // rules, only the first is returned. For example, with two linked rules, the
                // second one is never seen by callers of this method.
                return all[0];
            }
            // Null is the only signal for "nothing linked". The clear method depends on it to skip
            // the service call.
            return null;
        }

        // Clear by Object Instance

        /// <summary>
        /// Clears the existing is upgradable from the PatchSoftwareInstallationFileResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationFileResource">PatchSoftwareInstallationFileResource resource to clear association for.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void ClearIsUpgradableForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This dereferences the resource to get its Id, so a null resource throws
            // NullReferenceException before any service call is made.
            ClearIsUpgradableForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        // Clear by ID

        /// <summary>
        /// Clears the existing is upgradable from a PatchSoftwareInstallationFileResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationFileResourceId">Id of the PatchSoftwareInstallationFileResource resource to clear association for.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void ClearIsUpgradableForPatchSoftwareInstallationFileResourceById(global::System.Guid patchSoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The proxy is obtained before the lookup, so a connection or credential problem fails
            // here even when no link exists.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The lookup goes through the single-value getter. Only the first linked rule is
            // found, so only that one link is broken even if the service holds more.
            InventoryRule toBreak = GetIsUpgradableForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResourceId, nsName, token, useHttps);
            // When nothing is linked, no BreakAssociation call is sent, and clearing an unlinked
            // file does nothing.
            if ( toBreak != null )
            {
                // The association type is resolved from the same name string the getter uses. If
                // the two strings were to differ, lookup and break would target different
                // associations.
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("IsUpgradableForPatchSoftwareInstallationFileResource"),
                    patchSoftwareInstallationFileResourceId,
                    new global::System.Guid[] { toBreak.Id } );
            }
            return;
        }

        // Set Relationship by Object Instance

        /// <summary>
        /// Relates the is upgradable resource to the PatchSoftwareInstallationFileResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationFileResource">PatchSoftwareInstallationFileResource resource to relate.</param>
        /// <param name="isUpgradable">InventoryRule to relate.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void SetIsUpgradableForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects are dereferenced for their Ids, so a null for either argument throws
            // before any service call.
            SetIsUpgradableForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id,
                isUpgradable.Id,
                nsName, token, useHttps);
        }

        // Set Relationship by ID

        /// <summary>
        /// Relates the is upgradable resource to a PatchSoftwareInstallationFileResource resource.
        /// </summary>
        /// <param name="parentId">Id of the PatchSoftwareInstallationFileResource resource to relate.</param>
        /// <param name="childId">Id of the InventoryRule resource to relate.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void SetIsUpgradableForPatchSoftwareInstallationFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This is the second of several service calls. Clear and form are separate requests
            // with no transaction around them, so a failure in FormAssociation leaves the file
            // with no rule linked.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                // The existing link is cleared before the new one is formed, which keeps this a
                // one-to-one replace. Without the clear, the getter would still return whichever
                // rule the service lists first. Setting the same child again breaks and then
                // re-forms the same link.
                ClearIsUpgradableForPatchSoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
                // Exactly one child Id is sent, so each set leaves at most the one rule this
                // method formed.
                service.FormAssociation(
                    EnumHelper.GetGuidForEnum("IsUpgradableForPatchSoftwareInstallationFileResource"),
                    parentId,
                    new global::System.Guid[] { childId } );
            return;
        }

        // Get by Object Instance

        /// <summary>
        /// Gets the default package policy for the specified PatchSoftwareInstallationFileResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationFileResource">PatchSoftwareInstallationFileResource resource to get associations from.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>Array of DefaultPackagePolicyForPatchSoftwareInstallationFileResource objects.</returns>
        public InventoryRule[] GetDefaultPackagePolicyForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This dereferences the resource for its Id, so a null argument throws
            // NullReferenceException.
            return GetDefaultPackagePolicyForPatchSoftwareInstallationFileResourceById(
                patchSoftwareInstallationFileResource.Id, 
                nsName, token, useHttps);
        }

        // Get by ID

        /// <summary>
        /// Gets the default package policy for the specified PatchSoftwareInstallationFileResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationFileResourceId">Id of the parent PatchSoftwareInstallationFileResource resource.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        /// <returns>Array of DefaultPackagePolicyForPatchSoftwareInstallationFileResource objects.</returns>
        public InventoryRule[] GetDefaultPackagePolicyForPatchSoftwareInstallationFileResourceById(global::System.Guid patchSoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlike the single-value getters above, this returns every linked InventoryRule.
            // Callers get the array as the helper produced it, with no null or empty handling
            // here.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
                patchSoftwareInstallationFileResourceId, 
                "DefaultPackagePolicyForPatchSoftwareInstallationFileResource",
                typeof(PatchSoftwareInstallationFileResource),
                typeof(InventoryRule),
                nsName, token, useHttps);
        }

        // Clear by Object Instance

        /// <summary>
        /// Clears the existing default package policy from the PatchSoftwareInstallationFileResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationFileResource">PatchSoftwareInstallationFileResource resource to clear association for.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void ClearDefaultPackagePolicyForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This dereferences the resource for its Id, so a null argument throws
            // NullReferenceException.
            ClearDefaultPackagePolicyForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id, nsName, token, useHttps);
        }

        // Clear by ID

        /// <summary>
        /// Clears the existing default package policy from a PatchSoftwareInstallationFileResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationFileResourceId">Id of the PatchSoftwareInstallationFileResource resource to clear association for.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void ClearDefaultPackagePolicyForPatchSoftwareInstallationFileResourceById(global::System.Guid patchSoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The proxy is fetched first, so a connection failure surfaces even when there is
            // nothing to clear.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All current links are read first because BreakAssociation needs the explicit child
            // Ids to break.
            InventoryRule[] all = GetDefaultPackagePolicyForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResourceId, nsName, token, useHttps);
            // A null or empty result skips the remote call. This guard also covers a null array,
            // which the single-value getters above do not check.
            if ( all != null && all.Length > 0 )
            {
                // All links are broken in one call by converting the fetched resources to their
                // Ids. For example, three linked rules produce one request carrying three Guids.
                service.BreakAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPatchSoftwareInstallationFileResource"),
                    patchSoftwareInstallationFileResourceId,
                    ServiceHelper.BuildGuidsFromResources(all) );
            }
            return;
        }

        // Break Relationship by Object Instance

        /// <summary>
        /// Removes the existing default package policy relationships from the PatchSoftwareInstallationFileResource resource.
        /// </summary>
        /// <param name="defaultPackagePolicy">Array of InventoryRule resources to break association for.</param>
        /// <param name="patchSoftwareInstallationFileResource">PatchSoftwareInstallationFileResource resource that the relationship is from.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void RemoveDefaultPackagePolicyForPatchSoftwareInstallationFileResource(InventoryRule[] defaultPackagePolicy, PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // This converts the given resources to Ids and dereferences the parent. A null parent
            // throws; a null or empty array is then handled by the Id-based overload only as far
            // as the helper passes it through.
            RemoveDefaultPackagePolicyForPatchSoftwareInstallationFileResourceById(
                ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy),
                patchSoftwareInstallationFileResource.Id, 
                nsName, token, useHttps);
        }

        // Break Relationship by ID

        /// <summary>
        /// Removes the existing default package policy relationships from a PatchSoftwareInstallationFileResource resource.
        /// </summary>
        /// <param name="defaultPackagePolicyIds">Ids of the InventoryRule resources to break relationship with.</param>
        /// <param name="patchSoftwareInstallationFileResourceId">Id of the PatchSoftwareInstallationFileResource resource that the relationship is from.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void RemoveDefaultPackagePolicyForPatchSoftwareInstallationFileResourceById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid patchSoftwareInstallationFileResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The proxy is acquired even when the Id list is empty, so connection errors can still
            // surface for a no-op call.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty list skips the call, so removing nothing never reaches the service.
            // Ids that are not currently linked are passed through unchecked.
            if ( defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0 )
            {
                // Only the listed links are broken; other default package policy links on the same
                // file stay in place.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPatchSoftwareInstallationFileResource"), patchSoftwareInstallationFileResourceId, defaultPackagePolicyIds);
            }
        }

        // Set Relationship by Object Instance

        /// <summary>
        /// Relates the default package policy resource to the PatchSoftwareInstallationFileResource resource.
        /// </summary>
        /// <param name="patchSoftwareInstallationFileResource">PatchSoftwareInstallationFileResource resource to relate.</param>
        /// <param name="defaultPackagePolicy">InventoryRule to relate.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void SetDefaultPackagePolicyForPatchSoftwareInstallationFileResource(PatchSoftwareInstallationFileResource patchSoftwareInstallationFileResource, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both objects are dereferenced for their Ids, so a null for either argument throws.
            SetDefaultPackagePolicyForPatchSoftwareInstallationFileResourceById(patchSoftwareInstallationFileResource.Id,
                defaultPackagePolicy.Id,
                nsName, token, useHttps);
        }

        // Set Relationship by ID

        /// <summary>
        /// Relates the default package policy resource to a PatchSoftwareInstallationFileResource resource.
        /// </summary>
        /// <param name="parentId">Id of the PatchSoftwareInstallationFileResource resource to relate.</param>
        /// <param name="childId">Id of the InventoryRule resource to relate.</param>
        /// <param name="nsName">The virtual directory name.</param>
        /// <param name="token">Token that represents the user identity and password.</param>
        /// <param name="useHttps">Indicates whether to communicate with the virtual directory server over HTTPS.</param>
        public void SetDefaultPackagePolicyForPatchSoftwareInstallationFileResourceById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Clear and form are separate remote calls. If FormAssociation fails, every previous
            // default package policy link has already been removed.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
                // Clearing first removes all existing default package policy links, so a set
                // leaves exactly one linked rule even though the association can hold many. To add
                // a link without dropping the others, this method cannot be used.
                ClearDefaultPackagePolicyForPatchSoftwareInstallationFileResourceById(parentId, nsName, token, useHttps);
                // Only the one new child is linked after the clear.
                service.FormAssociation(
                    EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPatchSoftwareInstallationFileResource"),
                    parentId,
                    new global::System.Guid[] { childId } );
            return;
        }
    }
}

#pragma warning restore 1591
