/*
 * Reads NetworkAttachedStorage resources from the resource model through ServiceHelper, either for
 * a given set of ids or for every resource of that type. Both methods pass the namespace name,
 * token and HTTPS flag straight through and cast the untyped result to a NetworkAttachedStorage
 * array.
 */
using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using LorveTra;

namespace LorveTra
{
    public partial class ResourceService
    {
        #region NetworkAttachedStorages

        public NetworkAttachedStorage[] GetNetworkAttachedStorageByIds(Guid[] ids, NetworkAttachedStorageDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Type.GetType with a namespace-qualified name searches only the calling assembly and
            // mscorlib, so the type must be resolvable from here.
            NetworkAttachedStorage[] retval = (NetworkAttachedStorage[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.NetworkAttachedStorage"), nsName, token, useHttps);
            return retval;
        }

        public NetworkAttachedStorage[] GetAllNetworkAttachedStorages(NetworkAttachedStorageDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            NetworkAttachedStorage[] retval = (NetworkAttachedStorage[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.NetworkAttachedStorage"), fetchDataWith, nsName, token, useHttps);
            return retval;
        }
        #endregion
    }
}
