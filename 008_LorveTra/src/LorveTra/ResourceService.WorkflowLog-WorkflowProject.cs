using System;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    /// <summary>
    /// Various helper methods for working with all types of
    /// resources in ResourceManager.  These helpers are 
    /// generic and you can use the code generic.
    /// </summary>
    public partial class ResourceService
    {
    /// <summary>
		/// Gets an array of 0:N ServiceDeskChange associated 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowLog(WorkflowLog workflowLog, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The log must not be null; only its Id is passed on, so unsaved changes on the object
			// have no effect.
			return this.GetServiceDeskChangesAffectingResourceForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Gets an array of 0:N ServiceDeskChange associated 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowLogById(Guid workflowLogId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The association is looked up by its enum name. This string must match the one used
			// in Clear, Remove and Set, or those calls act on a different relation.
			BaseResource[] res = ServiceHelper.GetAssociatedResourcesForParent(workflowLogId, "ServiceDeskChangesAffectingResourceForWorkflowLog",
				typeof(WorkflowLog), typeof(ServiceDeskChange), nsName, token, useHttps);
			// A direct array cast is used, so the helper must return an array created as
			// ServiceDeskChange[]. An IWorkflowResource[] holding these objects would throw
			// InvalidCastException here.
			return (ServiceDeskChange[])res;
		}
		/// <summary>
		/// Clears and deletes all ServiceDeskChange associated with 
		/// the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearServiceDeskChangesAffectingResourceForWorkflowLog(WorkflowLog workflowLog,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Only the id is used. Clear breaks links and does not delete the linked tickets,
			// despite the summary.
			this.ClearServiceDeskChangesAffectingResourceForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears and deletes all ServiceDeskChange associated with 
		/// the source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearServiceDeskChangesAffectingResourceForWorkflowLogById(Guid workflowLogId,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			//first clear them
			ServiceDeskChange[] serviceDeskChangesAffectingResource = 
this.GetServiceDeskChangesAffectingResourceForWorkflowLogById(workflowLogId, nsName, token, useHttps);
			// The association is broken only when something is linked, so an empty or null result
			// makes no remote call. The same guard appears in every Clear method for a 0:N
			// association.
			if(serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
{
	// The ids are rebuilt from the resources just read, so only links that exist now are broken.
	// Links added by another caller after the read stay.
	s.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowLog"),
		workflowLogId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
}
		}

		/// <summary>
		/// Removes the explicit association between the ServiceDeskChange 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource">Array of 0:N  ServiceDeskChange</param>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowLog(ServiceDeskChange[] serviceDeskChangesAffectingResource,
WorkflowLog workflowLog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The resources are turned into ids here. BuildGuidsFromResources receives the
			// caller's array as given, including null.
			this.RemoveServiceDeskChangesAffectingResourceForWorkflowLogById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource),
				workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes the explicit association between the ServiceDeskChange 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResourceIds">Array 
		/// of ServiceDeskChange instance ids</param>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowLogById(Guid[] serviceDeskChangesAffectingResourceIds, Guid workflowLogId, 
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService( nsName, token, useHttps );
			// A null or empty id array does nothing and raises no error. The service object is
			// still created before the check.
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
				s.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskChangesAffectingResourceForWorkflowLog"), 
workflowLogId, serviceDeskChangesAffectingResourceIds);
		}      

		/// <summary>
		/// Creates an association between the ServiceDeskChange 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="serviceDeskChangesAffectingResource">Child ServiceDeskChange</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetServiceDeskChangesAffectingResourceForWorkflowLog(WorkflowLog workflowLog, ServiceDeskChange serviceDeskChangesAffectingResource, 
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both objects must already have ids. An unsaved object with an empty id is linked as
			// Guid.Empty.
			this.SetServiceDeskChangesAffectingResourceForWorkflowLogById(workflowLog.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Creates an association between the ServiceDeskChange 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="parentId">Object id of source WorkflowLog</param>
		/// <param name="childId">Instance id of child ServiceDeskChange</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetServiceDeskChangesAffectingResourceForWorkflowLogById(Guid parentId, Guid childId, 
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			// Set means replace, not add. All current changes are detached first, so after this
			// call the log is linked to exactly one change, childId, even though the association
			// allows 0:N. Use the Remove methods and FormAssociation directly to keep existing
			// links.
			this.ClearServiceDeskChangesAffectingResourceForWorkflowLogById(parentId, nsName, token, useHttps);
			// The call is skipped when childId is already among the cleared links only in the
			// sense that it is broken and then formed again; a failure between the two calls
			// leaves the log with no change linked.
			s.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowLog"), parentId,
				new Guid[]{childId});
		}
		/// <summary>
		/// Gets an array of 0:N ServiceDeskProblem associated 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowLog(WorkflowLog workflowLog,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskProblemsForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Gets an array of 0:N ServiceDeskProblem associated 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowLogById(Guid workflowLogId,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The association name here is shared with Clear, Remove and Set below. Renaming it in
			// one place splits the relation.
			BaseResource[] res = ServiceHelper.GetAssociatedResourcesForParent(workflowLogId, "ServiceDeskProblemsForWorkflowLog",
				typeof(WorkflowLog), typeof(ServiceDeskProblem),  nsName, token, useHttps);
			return (ServiceDeskProblem[])res;
		}
		/// <summary>
		/// Clears and deletes all ServiceDeskProblem associated with 
		/// the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearServiceDeskProblemsForWorkflowLog(WorkflowLog workflowLog,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskProblemsForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears and deletes all ServiceDeskProblem associated with 
		/// the source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearServiceDeskProblemsForWorkflowLogById(Guid workflowLogId,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			//first clear them
			ServiceDeskProblem[] serviceDeskProblems = 
this.GetServiceDeskProblemsForWorkflowLogById(workflowLogId, nsName, token, useHttps);
			// Nothing is sent when no problem is linked.
			if(serviceDeskProblems != null && serviceDeskProblems.Length > 0)
{
	s.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowLog"),
		workflowLogId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
}
		}

		/// <summary>
		/// Removes the explicit association between the ServiceDeskProblem 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="serviceDeskProblems">Array of 0:N  ServiceDeskProblem</param>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void RemoveServiceDeskProblemsForWorkflowLog(ServiceDeskProblem[] serviceDeskProblems,
WorkflowLog workflowLog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskProblemsForWorkflowLogById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems),
				workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes the explicit association between the ServiceDeskProblem 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="serviceDeskProblemsIds">Array of ServiceDeskProblem 
		/// instance ids</param>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void RemoveServiceDeskProblemsForWorkflowLogById(Guid[] serviceDeskProblemsIds, Guid workflowLogId, 
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService( nsName, token, useHttps );
			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
				s.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskProblemsForWorkflowLog"), 
workflowLogId, serviceDeskProblemsIds);
		}      

		/// <summary>
		/// Creates an association between the ServiceDeskProblem 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="serviceDeskProblems">Child ServiceDeskProblem</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetServiceDeskProblemsForWorkflowLog(WorkflowLog workflowLog, ServiceDeskProblem serviceDeskProblems, 
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskProblemsForWorkflowLogById(workflowLog.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Creates an association between the ServiceDeskProblem 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="parentId">Object id of source WorkflowLog</param>
		/// <param name="childId">Instance id of child ServiceDeskProblem</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetServiceDeskProblemsForWorkflowLogById(Guid parentId, Guid childId, 
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			// As with changes, Set replaces every problem linked to the log with the single
			// childId. A failure after the clear leaves no problem linked.
			this.ClearServiceDeskProblemsForWorkflowLogById(parentId, nsName, token, useHttps);
			s.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowLog"), parentId,
				new Guid[]{childId});
		}
		/// <summary>
		/// Gets 0:1 InventoryRule associated with the 
		/// source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public InventoryRule GetIsInstalledForWorkflowLog(WorkflowLog workflowLog, string nsName, 
JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsInstalledForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Gets 0:1 InventoryRule associated with the 
		/// source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public InventoryRule GetIsInstalledForWorkflowLogById(Guid workflowLogId, string nsName, 
JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			BaseResource[] res = ServiceHelper.GetAssociatedResourcesForParent(workflowLogId, "IsInstalledForWorkflowLog",
				typeof(WorkflowLog), typeof(InventoryRule), nsName, token, useHttps);
			// A 0:1 relation: only the first result is returned and any others are ignored. Zero
			// results give null. This reads res.Length with no null check, so a null result throws
			// here.
			if(res.Length > 0)
				return (InventoryRule)res[0];
			// Null means no rule is linked. The Clear method relies on that to skip the break
			// call.
			return null;
		}
		/// <summary>
		/// Removes the explicit association between the InventoryRule 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearIsInstalledForWorkflowLog(WorkflowLog workflowLog,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes the explicit association between the InventoryRule 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearIsInstalledForWorkflowLogById(Guid workflowLogId,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			// The current rule is read first because BreakAssociation needs the child id. With
			// nothing linked, no remote call is made.
			InventoryRule isInstalled = this.GetIsInstalledForWorkflowLogById(workflowLogId, nsName, token, useHttps);
			if(isInstalled != null)
			{
				// Only the rule found above is detached; the InventoryRule record itself is not
				// deleted.
				s.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowLog"),
					workflowLogId, new Guid[]{isInstalled.Id});
			}
		}
		/// <summary>
		/// Creates the association between the source WorkflowLog
		/// and the InventoryRule
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="isInstalled">Destination InventoryRule</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetIsInstalledForWorkflowLog(WorkflowLog workflowLog, InventoryRule isInstalled,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetIsInstalledForWorkflowLogById(workflowLog.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Creates the association between the source WorkflowLog
		/// and the InventoryRule
		/// </summary>
		/// <param name="parentId">Object id for source WorkflowLog</param>
		/// <param name="childId">Instance id of the destination InventoryRule</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetIsInstalledForWorkflowLogById(Guid parentId, Guid childId,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			// The existing rule is detached before the new one is linked, which keeps this
			// relation at 0:1. Without the clear, a second rule would be added and Get would
			// return only the first one found.
			this.ClearIsInstalledForWorkflowLogById(parentId, nsName, token, useHttps);
			s.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowLog"), parentId,
				new Guid[]{childId});
		}
		/// <summary>
		/// Gets 0:1 InventoryRule associated with the 
		/// source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public InventoryRule GetIsApplicableForWorkflowLog(WorkflowLog workflowLog,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsApplicableForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Gets 0:1 InventoryRule associated with the 
		/// source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public InventoryRule GetIsApplicableForWorkflowLogById(Guid workflowLogId, string nsName, 
JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			BaseResource[] res = ServiceHelper.GetAssociatedResourcesForParent(workflowLogId, "IsApplicableForWorkflowLog",
				typeof(WorkflowLog), typeof(InventoryRule), nsName, token, useHttps);
			// Only element 0 is used. When more than one rule is linked, which one comes back
			// depends on the order the helper returns.
			if(res.Length > 0)
				return (InventoryRule)res[0];
			return null;
		}
		/// <summary>
		/// Removes the explicit association between the InventoryRule 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearIsApplicableForWorkflowLog(WorkflowLog workflowLog,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes the explicit association between the InventoryRule 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearIsApplicableForWorkflowLogById(Guid workflowLogId,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			// A null result means nothing is linked, and the break call is skipped.
			InventoryRule isApplicable = this.GetIsApplicableForWorkflowLogById(workflowLogId, nsName, token, useHttps);
			if(isApplicable != null)
			{
				s.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowLog"),
					workflowLogId, new Guid[]{isApplicable.Id});
			}
		}
		/// <summary>
		/// Creates the association between the source WorkflowLog
		/// and the InventoryRule
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="isApplicable">Destination InventoryRule</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetIsApplicableForWorkflowLog(WorkflowLog workflowLog, InventoryRule isApplicable,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetIsApplicableForWorkflowLogById(workflowLog.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Creates the association between the source WorkflowLog
		/// and the InventoryRule
		/// </summary>
		/// <param name="parentId">Object id for source WorkflowLog</param>
		/// <param name="childId">Instance id of the destination InventoryRule</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetIsApplicableForWorkflowLogById(Guid parentId, Guid childId,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear keeps this relation at 0:1. Get reads only element 0, so any extra link
			// would be hidden from it.
			this.ClearIsApplicableForWorkflowLogById(parentId, nsName, token, useHttps);
			s.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowLog"), parentId,
				new Guid[]{childId});
		}
		/// <summary>
		/// Gets an array of 0:N ServiceDeskIncident associated 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowLog(WorkflowLog workflowLog,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskIncidentsForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Gets an array of 0:N ServiceDeskIncident associated 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowLogById(Guid workflowLogId,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The returned array is cast directly to ServiceDeskIncident[], so the helper must
			// create it with that element type.
			BaseResource[] res = ServiceHelper.GetAssociatedResourcesForParent(workflowLogId, "ServiceDeskIncidentsForWorkflowLog",
				typeof(WorkflowLog), typeof(ServiceDeskIncident),  nsName, token, useHttps);
			return (ServiceDeskIncident[])res;
		}
		/// <summary>
		/// Clears and deletes all ServiceDeskIncident associated with 
		/// the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearServiceDeskIncidentsForWorkflowLog(WorkflowLog workflowLog,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears and deletes all ServiceDeskIncident associated with 
		/// the source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearServiceDeskIncidentsForWorkflowLogById(Guid workflowLogId,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			//first clear them
			ServiceDeskIncident[] serviceDeskIncidents = 
this.GetServiceDeskIncidentsForWorkflowLogById(workflowLogId, nsName, token, useHttps);
			// An empty or null result skips the remote call.
			if(serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
{
	s.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowLog"),
		workflowLogId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
}
		}

		/// <summary>
		/// Removes the explicit association between the ServiceDeskIncident 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="serviceDeskIncidents">Array of 0:N  ServiceDeskIncident</param>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void RemoveServiceDeskIncidentsForWorkflowLog(ServiceDeskIncident[] serviceDeskIncidents,
WorkflowLog workflowLog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskIncidentsForWorkflowLogById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents),
				workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes the explicit association between the ServiceDeskIncident 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="serviceDeskIncidentsIds">Array of ServiceDeskIncident 
		/// instance ids</param>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void RemoveServiceDeskIncidentsForWorkflowLogById(Guid[] serviceDeskIncidentsIds, Guid workflowLogId, 
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService( nsName, token, useHttps );
			// Empty and null id arrays are skipped silently.
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
				s.BreakAssociation( EnumHelper.GetGuidForEnum( "ServiceDeskIncidentsForWorkflowLog"), 
workflowLogId, serviceDeskIncidentsIds);
		}      

		/// <summary>
		/// Creates an association between the ServiceDeskIncident 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="serviceDeskIncidents">Child ServiceDeskIncident</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetServiceDeskIncidentsForWorkflowLog(WorkflowLog workflowLog, ServiceDeskIncident serviceDeskIncidents, 
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskIncidentsForWorkflowLogById(workflowLog.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Creates an association between the ServiceDeskIncident 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="parentId">Object id of source WorkflowLog</param>
		/// <param name="childId">Instance id of child ServiceDeskIncident</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetServiceDeskIncidentsForWorkflowLogById(Guid parentId, Guid childId, 
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			// Set replaces all linked incidents with the one childId. To add one incident, call
			// FormAssociation without the clear.
			this.ClearServiceDeskIncidentsForWorkflowLogById(parentId, nsName, token, useHttps);
			s.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowLog"), parentId,
				new Guid[]{childId});
		}
		/// <summary>
		/// Gets 0:1 InventoryRule associated with the 
		/// source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public InventoryRule GetIsUpgradableForWorkflowLog(WorkflowLog workflowLog, string nsName, 
JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsUpgradableForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Gets 0:1 InventoryRule associated with the 
		/// source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public InventoryRule GetIsUpgradableForWorkflowLogById(Guid workflowLogId, string nsName, 
JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			BaseResource[] res = ServiceHelper.GetAssociatedResourcesForParent(workflowLogId, "IsUpgradableForWorkflowLog",
				typeof(WorkflowLog), typeof(InventoryRule), nsName, token, useHttps);
			// Zero results return null; any results after the first are ignored.
			if(res.Length > 0)
				return (InventoryRule)res[0];
			return null;
		}
		/// <summary>
		/// Removes the explicit association between the InventoryRule 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearIsUpgradableForWorkflowLog(WorkflowLog workflowLog,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsUpgradableForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes the explicit association between the InventoryRule 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearIsUpgradableForWorkflowLogById(Guid workflowLogId,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			// Reading first supplies the child id for the break and skips the call when none is
			// linked.
			InventoryRule isUpgradable = this.GetIsUpgradableForWorkflowLogById(workflowLogId, nsName, token, useHttps);
			if(isUpgradable != null)
			{
				s.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowLog"),
					workflowLogId, new Guid[]{isUpgradable.Id});
			}
		}
		/// <summary>
		/// Creates the association between the source WorkflowLog
		/// and the InventoryRule
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="isUpgradable">Destination InventoryRule</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetIsUpgradableForWorkflowLog(WorkflowLog workflowLog, InventoryRule isUpgradable,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetIsUpgradableForWorkflowLogById(workflowLog.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Creates the association between the source WorkflowLog
		/// and the InventoryRule
		/// </summary>
		/// <param name="parentId">Object id for source WorkflowLog</param>
		/// <param name="childId">Instance id of the destination InventoryRule</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetIsUpgradableForWorkflowLogById(Guid parentId, Guid childId,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear keeps at most one upgradable rule per log. Only res[0] is ever read back.
			this.ClearIsUpgradableForWorkflowLogById(parentId, nsName, token, useHttps);
			s.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowLog"), parentId,
				new Guid[]{childId});
		}
		/// <summary>
		/// Gets an array of 0:N InventoryRule associated 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public InventoryRule[] GetDefaultPackagePolicyForWorkflowLog(WorkflowLog workflowLog,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackagePolicyForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Gets an array of 0:N InventoryRule associated 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public InventoryRule[] GetDefaultPackagePolicyForWorkflowLogById(Guid workflowLogId,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Unlike the other InventoryRule relations on this log, this one is read as 0:N and
			// returned whole.
			BaseResource[] res = ServiceHelper.GetAssociatedResourcesForParent(workflowLogId, "DefaultPackagePolicyForWorkflowLog",
				typeof(WorkflowLog), typeof(InventoryRule),  nsName, token, useHttps);
			return (InventoryRule[])res;
		}
		/// <summary>
		/// Clears and deletes all InventoryRule associated with 
		/// the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearDefaultPackagePolicyForWorkflowLog(WorkflowLog workflowLog,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForWorkflowLogById(workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clears and deletes all InventoryRule associated with 
		/// the source WorkflowLog
		/// </summary>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void ClearDefaultPackagePolicyForWorkflowLogById(Guid workflowLogId,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The service is created before the lookup, so a bad nsName or token fails here,
			// before any read.
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			//first clear them
			InventoryRule[] defaultPackagePolicy = 
this.GetDefaultPackagePolicyForWorkflowLogById(workflowLogId, nsName, token, useHttps);
			// The clear only breaks links. The InventoryRule records remain in the store.
			if(defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
{
	s.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowLog"),
		workflowLogId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
}
		}

		/// <summary>
		/// Removes the explicit association between the InventoryRule 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="defaultPackagePolicy">Array of 0:N  InventoryRule</param>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void RemoveDefaultPackagePolicyForWorkflowLog(InventoryRule[] defaultPackagePolicy,
WorkflowLog workflowLog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.RemoveDefaultPackagePolicyForWorkflowLogById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy),
				workflowLog.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Removes the explicit association between the InventoryRule 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="defaultPackagePolicyIds">Array of InventoryRule 
		/// instance ids</param>
		/// <param name="workflowLogId">Object id of source 
		/// WorkflowLog</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void RemoveDefaultPackagePolicyForWorkflowLogById(Guid[] defaultPackagePolicyIds, Guid workflowLogId, 
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService( nsName, token, useHttps );
			// A null or empty array is ignored, so passing the result of an empty lookup is
			// harmless.
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
				s.BreakAssociation( EnumHelper.GetGuidForEnum( "DefaultPackagePolicyForWorkflowLog"), 
workflowLogId, defaultPackagePolicyIds);
		}      

		/// <summary>
		/// Creates an association between the InventoryRule 
		/// and the source WorkflowLog
		/// </summary>
		/// <param name="workflowLog">Source WorkflowLog</param>
		/// <param name="defaultPackagePolicy">Child InventoryRule</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetDefaultPackagePolicyForWorkflowLog(WorkflowLog workflowLog, InventoryRule defaultPackagePolicy, 
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			this.SetDefaultPackagePolicyForWorkflowLogById(workflowLog.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Creates an association between the InventoryRule 
		/// with the source WorkflowLog
		/// </summary>
		/// <param name="parentId">Object id of source WorkflowLog</param>
		/// <param name="childId">Instance id of child InventoryRule</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void SetDefaultPackagePolicyForWorkflowLogById(Guid parentId, Guid childId, 
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			// Although the association is 0:N, Set clears every linked rule and leaves exactly
			// childId.
			this.ClearDefaultPackagePolicyForWorkflowLogById(parentId, nsName, token, useHttps);
			s.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowLog"), parentId,
				new Guid[]{childId});
		}
		/// <summary>
		/// Gets an array of 0:N WorkflowProject
		/// </summary>
		/// <param name="ids">Instances to find</param>
		/// <param name="fetchDataWith">WorkflowProject data classes to fetch 
		/// or null to get the resource only with no data</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Root resource element from a re-constituted
		/// object graph</returns>
		public WorkflowProject[] GetWorkflowProjectByIds(Guid[] ids, WorkflowProjectDataClasses[] fetchDataWith,
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// A null fetchDataWith returns resources with no data classes loaded. Saving such an
			// object sends no data class unless it is new.
			BaseResource[] res = 
ServiceHelper.GetResourcesById(ids,
	    fetchDataWith, 
		typeof(WorkflowProject), 
		nsName, token, useHttps);
			// The cast needs an array created as WorkflowProject[]; ids that are not found cannot
			// be shown here to give nulls or a shorter array.
			return (WorkflowProject[])res;
		}
		/// <summary>
		/// Gets an array of 0:N WorkflowProject of all instances 
		/// defined in the target database. CAUTION: it is inappropriate 
		/// to use this method for getting conditional subsets of 
		/// rows. Use the query engine instead.
		/// </summary>
		/// <param name="fetchDataWith">WorkflowProject data classes to fetch 
		/// or null to get the resource only with no data</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Requested resources.</returns>
		public WorkflowProject[] GetAllWorkflowProjects(WorkflowProjectDataClasses[] fetchDataWith,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This loads every instance of the type in the target database in one call. The cost
			// grows with the table, so filtered reads belong in the query engine.
			BaseResource[] res = 
ServiceHelper.GetAllResourcesOfType(
		typeof(WorkflowProject), 
	        fetchDataWith, 
		nsName, token, useHttps);
			return (WorkflowProject[])res;
		}
        /// <summary>
		/// Creates or updates the resource instance referenced by the
		/// resource's internal ID
		/// </summary>
		/// <param name="workflowProject">Source graph to save</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>ID of object instance</returns>
		public Guid SaveWorkflowProject(WorkflowProject workflowProject, 
			string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The service is shared by the save below. The creation step opens its own through the
			// helper.
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			// isNew forces the data class to be sent even when no dirty flag is set on a fresh
			// object.
			bool isNew = false;
			if(workflowProject.Id.Equals(Guid.Empty))
			{
				isNew = true;
				// An empty id means the project has not been stored yet. It is first created with
				// only its name and description, and its data classes are saved afterwards by the
				// same SaveResource call as an update.
				WorkflowProject newWorkflowProject = (WorkflowProject)ServiceHelper.CreateResource(
					workflowProject.Name, workflowProject.Description, 
					typeof(WorkflowProject), 
					nsName, token, useHttps);
				// The new id is written through SetProtectedInfo, so the save below updates the
				// record that CreateResource just made and does not create a second one. If this
				// line is dropped, the data below is sent with an empty id.
				workflowProject.SetProtectedInfo("_id", newWorkflowProject.Id);
				// The owner, creation date and creator are copied from the server-created instance
				// so the local graph matches the stored record. The later save sends what is on
				// the object, so these fields must be set before the record data is built.
				workflowProject.OwnerNSGUID = newWorkflowProject.OwnerNSGUID;
				workflowProject.CreateDate = newWorkflowProject.CreateDate;
				workflowProject.CreatedBy = newWorkflowProject.CreatedBy;
			}
			ResourceData workflowProjectDataInfo = ServiceHelper.CreateResourceDataFromResource(workflowProject);
			global::System.Collections.ArrayList dataClassList = new global::System.Collections.ArrayList();
			// With no D_WorkflowProject attached, no data class is sent, even for a new project.
			// The resource is then saved with only its base fields.
			if(workflowProject.D_WorkflowProject != null)
			{
				// Only changed data is sent. A new project always sends its data class, because
				// nothing is stored for it yet. An existing project sends it only when it is
				// marked dirty, so an unchanged existing project is saved with an empty class
				// list.
				if(isNew || workflowProject.IsDirty("D_WorkflowProject"))  
				{
					D_WorkflowProject D_WorkflowProject = workflowProject.D_WorkflowProject;
					DataClassData D_WorkflowProjectData = new DataClassData();
					D_WorkflowProjectData.DataClassName = "D_WorkflowProject";
					D_WorkflowProjectData.DataClassGUID = EnumHelper.GetGuidForEnum( "D_WorkflowProject" );
					// Each data class is sent as exactly one row, the object's own MyDataRow.
					D_WorkflowProjectData.DataRows = new DataClassRowData[]{
						D_WorkflowProject.MyDataRow};
					dataClassList.Add(D_WorkflowProjectData);
				}
			}
			// ArrayList.ToArray with a type yields an Array that must be cast. This builds a typed
			// DataClassData array; with nothing added it is empty, not null.
			workflowProjectDataInfo.ClassData = (DataClassData[])dataClassList.ToArray(
				typeof(DataClassData));
			try
			{
				//save
				s.SaveResource(workflowProjectDataInfo);
			}
			catch(Exception err)
			{
				// The original exception is kept as the inner exception. The message adds the type
				// name and the id, and for a new project that id is the one just assigned.
				throw new Exception(global::System.String.Format("Error saving resource: {0} - {1}", 
					"WorkflowProject", workflowProject.Id), err);
			}
			//reset dirty attributes
			workflowProject.ClearDirtyAttributes();
			// The id is read from the data sent, not from the server reply. For a new project it
			// is the id assigned by CreateResource above.
			return ((ResourceDataInfo)workflowProjectDataInfo).ResourceGUID;
		}
		/// <summary>
		/// Deletes an instance of WorkflowProject
		/// </summary>
		/// <param name="workflowProject">Target to delete</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void DeleteWorkflowProject(WorkflowProject workflowProject, string nsName, 
JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Only the id is used. An unsaved project with an empty id sends Guid.Empty to
			// DeleteResource.
			this.DeleteWorkflowProjectById( workflowProject.Id, nsName,  token,  useHttps);
		}
		/// <summary>
		/// Deletes an instance of WorkflowProject by ID
		/// </summary>
		/// <param name="workflowProjectId">Instance ID of target to 
		/// delete</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		public void DeleteWorkflowProjectById(Guid workflowProjectId, string nsName, 
JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The service is built per call from nsName, token and useHttps. No connection is kept
			// between calls.
			ResourceModelService s = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletion is by id alone. The associations of this project are not broken here first.
			s.DeleteResource(workflowProjectId);
		}
		/// <summary>
		/// Gets an array of 0:N ServiceDeskChange associated 
		/// with the source WorkflowProject
		/// </summary>
		/// <param name="workflowProject">Source WorkflowProject</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProject(WorkflowProject workflowProject,
string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskChangesAffectingResourceForWorkflowProjectById(workflowProject.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Gets an array of 0:N ServiceDeskChange associated 
		/// with the source WorkflowProject
		/// </summary>
		/// <param name="workflowProjectId">Object id of source 
		/// WorkflowProject</param>
		/// <param name="nsName">NS name of resource's database (or 
		/// blank for "Brareza"). If you are unsure, get this 
		/// value from the watcher task property "Resource Namespace" 
		/// in SMP Console.
		/// </param>
		/// <param name="token">Null, or a valid JalteZa.Components.Default.Security.ProxySecurityToken 
		/// that gives you permission to use this call.
		/// </param>
		/// <param name="useHttps">True to use HTTPS (certificate-secured) 
		/// communications.
		/// </param>
		/// <returns>Results based on the request parameters.</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProjectById(Guid workflowProjectId, string nsName,
			JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// This is the same change relation name as for logs, but it is scoped by the
			// WorkflowProject type, so it reads a separate association.
			BaseResource[] res = ServiceHelper.GetAssociatedResourcesForParent(workflowProjectId, "ServiceDeskChangesAffectingResourceForWorkflowProject",
				typeof(WorkflowProject), typeof(ServiceDeskChange), nsName, token, useHttps);
			// The direct cast requires the helper to return a ServiceDeskChange[] instance.
			return (ServiceDeskChange[])res;
		}
    }
}
