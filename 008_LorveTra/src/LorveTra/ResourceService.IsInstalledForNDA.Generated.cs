/*
 * Handles the IsInstalledForNDA link as a single InventoryRule per NDA. Get takes the first
 * element of the associated array, or null when the array is empty. Clear breaks the link to
 * whatever Get returned. Set calls Clear and then FormAssociation with the one child id. The
 * NDA-typed overloads forward to the ById methods.
 */
using System;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using LorveTra;

namespace LorveTra
{
    public partial class ResourceService
    {
		#region IsInstalledForNDA

        public InventoryRule GetIsInstalledForNDA(NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsInstalledForNDAById(nDA.Id, nsName, token, useHttps);
        }

        public InventoryRule GetIsInstalledForNDAById(Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // GetAssociatedResourcesForParent is keyed by the association name and by the NDA and
            // InventoryRule types, and its result is cast to InventoryRule[].
            InventoryRule[] isInstalled = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(nDAId, "IsInstalledForNDA", Type.GetType("LorveTra.NDA"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // An empty result gives null; otherwise only the first rule is returned, even if more
            // are linked.
            if (isInstalled.Length > 0)
                return (InventoryRule)isInstalled[0];
            return null;
        }

        public void ClearIsInstalledForNDA(NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsInstalledForNDAById(nDA.Id, nsName, token, useHttps);
        }

        public void ClearIsInstalledForNDAById(Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear reuses Get, so it breaks at most one link: the first rule returned.
            InventoryRule isInstalled = GetIsInstalledForNDAById(nDAId, nsName, token, useHttps);
            if (isInstalled != null)
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNDA"), nDAId, new Guid[] { isInstalled.Id });
        }

        public void SetIsInstalledForNDA(NDA nDA, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsInstalledForNDAById(nDA.Id, isInstalled.Id, nsName, token, useHttps);
        }

        public void SetIsInstalledForNDAById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The old link is removed before the new one is formed, so the NDA ends with childId
            // as the rule Get returns, provided only one was linked before.
            ClearIsInstalledForNDAById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForNDA"), parentId, new Guid[] { childId });
        }

		#endregion
    }
}
