/*
 * Reads and edits the ServiceDeskIncidentsForNDA links from an NDA to many ServiceDeskIncident
 * resources. The NDA and object overloads turn their arguments into Guids and call the ById forms.
 * Get returns the whole associated array. Clear breaks every fetched link in one BreakAssociation
 * call. Remove breaks only the ids passed in. Set clears everything and then forms a single new
 * link.
 */
using System;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using LorveTra;

namespace LorveTra
{
    public partial class ResourceService
    {
		#region ServiceDeskIncidentsForNDA

        public ServiceDeskIncident[] GetServiceDeskIncidentsForNDA(NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForNDAById(nDA.Id, nsName, token, useHttps);
        }

        public ServiceDeskIncident[] GetServiceDeskIncidentsForNDAById(Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Unlike the single-valued links, the full array is returned as-is, so callers see
            // every linked incident.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(nDAId, "ServiceDeskIncidentsForNDA", Type.GetType("LorveTra.NDA"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForNDA(NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForNDAById(nDA.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskIncidentsForNDAById(Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear must read the current links first, because BreakAssociation takes an explicit
            // list of child ids.
            ServiceDeskIncident[] deskIncidents = GetServiceDeskIncidentsForNDAById(nDAId, nsName, token, useHttps);
            // The call is skipped when nothing is linked. When three incidents are linked, all
            // three ids go in one BreakAssociation call.
            if ((deskIncidents != null) && (deskIncidents.Length > 0))
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNDA"), nDAId, ServiceHelper.BuildGuidsFromResources(deskIncidents));
        }

        public void RemoveServiceDeskIncidentsForNDA(ServiceDeskIncident[] serviceDeskIncidents, NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The ServiceDeskIncident objects are reduced to their ids before delegating, so only
            // Id matters here.
            RemoveServiceDeskIncidentsForNDAById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), nDA.Id, nsName, token, useHttps);
        }
        
        public void RemoveServiceDeskIncidentsForNDAById(Guid[] serviceDeskIncidentsIds, Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the listed ids are unlinked, and any other incidents stay attached; a null or
            // empty list sends nothing.
            if ((serviceDeskIncidentsIds != null) && (serviceDeskIncidentsIds.Length > 0))
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNDA"), nDAId, serviceDeskIncidentsIds);
        }

        public void SetServiceDeskIncidentsForNDA(NDA nDA, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskIncidentsForNDAById(nDA.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        public void SetServiceDeskIncidentsForNDAById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Because Clear runs first, Set leaves exactly one incident linked. For example, with
            // incidents X and Y linked, setting Z breaks X and Y and then forms Z; use
            // FormAssociation directly to add without replacing.
            ClearServiceDeskIncidentsForNDAById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForNDA"), parentId, new Guid[] { childId });
        }

		#endregion
    }
}
