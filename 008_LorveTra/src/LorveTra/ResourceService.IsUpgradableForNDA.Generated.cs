/*
 * Treats IsUpgradableForNDA as a one-to-one link from an NDA to an InventoryRule. The read goes
 * through the generic associated-resources helper and keeps only the first match. Clear and Set
 * build on that read. Clear breaks the found link, and Set clears before forming the new link. The
 * NDA overloads just pass nDA.Id to the ById versions.
 */
using System;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using LorveTra;

namespace LorveTra
{
    public partial class ResourceService
    {
		#region IsUpgradableForNDA

        public InventoryRule GetIsUpgradableForNDA(NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForNDAById(nDA.Id, nsName, token, useHttps);
        }

        public InventoryRule GetIsUpgradableForNDAById(Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The result arrives as an array of all linked rules for this association name and
            // parent id.
            InventoryRule[] isUpgradable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(nDAId, "IsUpgradableForNDA", Type.GetType("LorveTra.NDA"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // With no links this returns null; with one or more, only the first array element is
            // returned.
            if (isUpgradable.Length > 0)
                return (InventoryRule)isUpgradable[0];
            return null;
        }

        public void ClearIsUpgradableForNDA(NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForNDAById(nDA.Id, nsName, token, useHttps);
        }

        public void ClearIsUpgradableForNDAById(Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The current rule is looked up first because BreakAssociation needs its id; when none
            // is linked, no break is sent.
            InventoryRule isUpgradable = GetIsUpgradableForNDAById(nDAId, nsName, token, useHttps);
            if (isUpgradable != null)
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForNDA"), nDAId, new Guid[] { isUpgradable.Id });
        }

        public void SetIsUpgradableForNDA(NDA nDA, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsUpgradableForNDAById(nDA.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        public void SetIsUpgradableForNDAById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Set always issues a form call after the clear, even when childId is already the
            // linked rule.
            ClearIsUpgradableForNDAById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForNDA"), parentId, new Guid[] { childId });
        }

		#endregion
    }
}
