/*
 * Reads, clears, removes and sets the DefaultPackagePolicyForNDA links from an NDA to
 * InventoryRule resources. The NDA overloads pass nDA.Id to the ById forms, which do the work.
 * Reads go through ServiceHelper.GetAssociatedResourcesForParent, and writes go through
 * BreakAssociation or FormAssociation on a ResourceModelService. Clear is built on Get, and Set is
 * built on Clear, so one set costs a read, an optional break and a form call.
 */
using System;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using LorveTra;

namespace LorveTra
{
    public partial class ResourceService
    {
		#region DefaultPackagePolicyForNDA

        public InventoryRule[] GetDefaultPackagePolicyForNDA(NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForNDAById(nDA.Id, nsName, token, useHttps);
        }

        public InventoryRule[] GetDefaultPackagePolicyForNDAById(Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The association name, parent type and child type select the links, and the untyped
            // array is cast to InventoryRule[].
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(nDAId, "DefaultPackagePolicyForNDA", Type.GetType("LorveTra.NDA"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForNDA(NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForNDAById(nDA.Id, nsName, token, useHttps);
        }

        public void ClearDefaultPackagePolicyForNDAById(Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The current links are fetched first because BreakAssociation needs the explicit
            // child ids to remove.
            InventoryRule[] defaultPackagePolicys = GetDefaultPackagePolicyForNDAById(nDAId, nsName, token, useHttps);
            // The null and length check skips the service call when the NDA has no policy, for
            // example when Get returns an empty array.
            if ((defaultPackagePolicys != null) && (defaultPackagePolicys.Length > 0))
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNDA"), nDAId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicys));
        }

        public void RemoveDefaultPackagePolicyForNDA(InventoryRule[] defaultPackagePolicy, NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Only the ids of the given rules are used; their other fields play no part.
            RemoveDefaultPackagePolicyForNDAById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), nDA.Id, nsName, token, useHttps);
        }
        
        public void RemoveDefaultPackagePolicyForNDAById(Guid[] defaultPackagePolicyIds, Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Unlike Clear, this removes only the listed ids, and nothing is sent for a null or
            // empty list.
            if ((defaultPackagePolicyIds != null) && (defaultPackagePolicyIds.Length > 0))
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNDA"), nDAId, defaultPackagePolicyIds);
        }

        public void SetDefaultPackagePolicyForNDA(NDA nDA, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetDefaultPackagePolicyForNDAById(nDA.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        public void SetDefaultPackagePolicyForNDAById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first means that after Set the NDA is linked only to childId. For example,
            // with rules A and B linked, setting C breaks A and B and then forms C.
            ClearDefaultPackagePolicyForNDAById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForNDA"), parentId, new Guid[] { childId });
        }

		#endregion
    }
}
