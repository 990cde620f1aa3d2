/*
 * Manages a single-valued IsApplicableForNDA link from an NDA to one InventoryRule. Get returns
 * the first associated rule or null. Clear uses Get to find that rule and breaks its link. Set
 * clears and then forms a link to the new child. The NDA overloads simply forward nDA.Id to the
 * ById versions.
 */
using System;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using LorveTra;

namespace LorveTra
{
    public partial class ResourceService
    {
		#region IsApplicableForNDA

        public InventoryRule GetIsApplicableForNDA(NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForNDAById(nDA.Id, nsName, token, useHttps);
        }

        public InventoryRule GetIsApplicableForNDAById(Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The helper returns an array even though this link is treated as holding one value.
            InventoryRule[] isApplicable = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(nDAId, "IsApplicableForNDA", Type.GetType("LorveTra.NDA"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
            // Only element zero is returned. With two rules linked, the second is ignored, and an
            // empty array yields null.
            if (isApplicable.Length > 0)
                return (InventoryRule)isApplicable[0];
            return null;
        }

        public void ClearIsApplicableForNDA(NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForNDAById(nDA.Id, nsName, token, useHttps);
        }

        public void ClearIsApplicableForNDAById(Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Because Get yields at most one rule, Clear breaks just that one link. Any further
            // rules linked to the NDA are left in place.
            InventoryRule isApplicable = GetIsApplicableForNDAById(nDAId, nsName, token, useHttps);
            if (isApplicable != null)
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNDA"), nDAId, new Guid[] { isApplicable.Id });
        }

        public void SetIsApplicableForNDA(NDA nDA, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetIsApplicableForNDAById(nDA.Id, isApplicable.Id, nsName, token, useHttps);
        }

        public void SetIsApplicableForNDAById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The order is clear, then form. Re-setting the same child therefore breaks the link
            // and forms it again rather than leaving it untouched.
            ClearIsApplicableForNDAById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForNDA"), parentId, new Guid[] { childId });
        }

		#endregion
    }
}
