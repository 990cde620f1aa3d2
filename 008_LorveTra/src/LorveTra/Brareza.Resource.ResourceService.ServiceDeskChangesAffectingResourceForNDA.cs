/*
 * Removes or sets ServiceDeskChangesAffectingResourceForNDA links between an NDA and
 * ServiceDeskChange resources. The object overloads reduce their arguments to Guids and delegate
 * to the ById forms. The ById forms obtain a ResourceModelService from nsName, token and useHttps
 * and identify the association by the Guid EnumHelper returns for its name.
 */
using System;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using LorveTra;

namespace LorveTra
{
    public partial class ResourceService
    {
		#region ServiceDeskChangesAffectingResourceForNDA

        public void RemoveServiceDeskChangesAffectingResourceForNDA(ServiceDeskChange[] serviceDeskChangesAffectingResource, NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // BuildGuidsFromResources turns the change objects into their ids, so callers holding
            // only ids can call the ById form directly.
            RemoveServiceDeskChangesAffectingResourceForNDAById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), nDA.Id, nsName, token, useHttps);
        }
        
        public void RemoveServiceDeskChangesAffectingResourceForNDAById(Guid[] serviceDeskChangesAffectingResourceIds, Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // A null or empty id array does nothing: BreakAssociation is skipped, although the
            // service is still obtained.
            if ((serviceDeskChangesAffectingResourceIds != null) && (serviceDeskChangesAffectingResourceIds.Length > 0))
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNDA"), nDAId, serviceDeskChangesAffectingResourceIds);
        }

        public void SetServiceDeskChangesAffectingResourceForNDA(NDA nDA, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskChangesAffectingResourceForNDAById(nDA.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
        }

        public void SetServiceDeskChangesAffectingResourceForNDAById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The clear step runs on the parent before the new link is formed, so the form step is
            // not undone by it; swapping the two calls would change the outcome.
            ClearServiceDeskChangesAffectingResourceForNDAById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForNDA"), parentId, new Guid[] { childId });
        }

		#endregion
    }
}
