/*
 * Manages the many-valued ServiceDeskProblemsForNDA association between an NDA and
 * ServiceDeskProblem resources. The NDA overloads forward nDA.Id, and object arrays become Guid
 * arrays, before the ById forms run. Reads use the generic associated-resources helper. Writes use
 * BreakAssociation and FormAssociation on a service built from nsName, token and useHttps. Set
 * depends on Clear, which depends on Get.
 */
using System;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using LorveTra;

namespace LorveTra
{
    public partial class ResourceService
    {
		#region ServiceDeskProblemsForNDA

        public ServiceDeskProblem[] GetServiceDeskProblemsForNDA(NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskProblemsForNDAById(nDA.Id, nsName, token, useHttps);
        }

        public ServiceDeskProblem[] GetServiceDeskProblemsForNDAById(Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast assumes the helper builds a ServiceDeskProblem array when given that child
            // type.
            return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(nDAId, "ServiceDeskProblemsForNDA", Type.GetType("LorveTra.NDA"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForNDA(NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskProblemsForNDAById(nDA.Id, nsName, token, useHttps);
        }

        public void ClearServiceDeskProblemsForNDAById(Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // The current problems are fetched so that their ids can be handed to BreakAssociation
            // in one call.
            ServiceDeskProblem[] deskProblems = GetServiceDeskProblemsForNDAById(nDAId, nsName, token, useHttps);
            // No service call is made when the fetch returns null or an empty array.
            if ((deskProblems != null) && (deskProblems.Length > 0))
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNDA"), nDAId, ServiceHelper.BuildGuidsFromResources(deskProblems));
        }

        public void RemoveServiceDeskProblemsForNDA(ServiceDeskProblem[] serviceDeskProblems, NDA nDA, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // BuildGuidsFromResources maps each problem to its id, and that id list is all the
            // ById form uses.
            RemoveServiceDeskProblemsForNDAById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), nDA.Id, nsName, token, useHttps);
        }
        
        public void RemoveServiceDeskProblemsForNDAById(Guid[] serviceDeskProblemsIds, Guid nDAId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the given ids are unlinked, which makes this the way to drop some problems
            // while keeping others.
            if ((serviceDeskProblemsIds != null) && (serviceDeskProblemsIds.Length > 0))
                rms.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNDA"), nDAId, serviceDeskProblemsIds);
        }

        public void SetServiceDeskProblemsForNDA(NDA nDA, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            SetServiceDeskProblemsForNDAById(nDA.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        public void SetServiceDeskProblemsForNDAById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first makes Set a replace, not an add. With problems P1 and P2 linked,
            // setting P3 leaves only P3.
            ClearServiceDeskProblemsForNDAById(parentId, nsName, token, useHttps);
            rms.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForNDA"), parentId, new Guid[] { childId });
        }

		#endregion
    }
}
