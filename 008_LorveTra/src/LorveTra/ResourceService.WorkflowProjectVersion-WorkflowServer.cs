using System;
using System.Collections;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class ResourceService
	{
		#region BusinessLayer_IsInstalledForWorkflowProjectVersion Relationship Code
		/// <summary>
		/// Sets a InventoryRule element into the WorkflowProjectVersion object.
		/// </summary>
		/// <param name="parentId">Th WorkflowProjectVersion id to which the InventoryRule is added.</param>
		/// <param name="childId">The InventoryRule id to add.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetIsInstalledForWorkflowProjectVersionById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is taken before the clear step; the clear call obtains its own service
			// with the same store name, token and scheme.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// clear if exists
			this.ClearIsInstalledForWorkflowProjectVersionById(parentId, nsName, token, useHttps);

			// Because the existing link is broken first, after this call the version has exactly
			// one IsInstalledForWorkflowProjectVersion rule, the one given by childId.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowProjectVersion"), parentId, new global::System.Guid[] { childId });
		}
		#endregion

		#region BusinessLayer_IsApplicableForWorkflowProjectVersion Relationship Code
		/// <summary>
		/// Get one InventoryRule associated with the specified WorkflowProjectVersion.
		/// Since this is a mandatory attribute, this is generated only when one InventoryRule exists.
		/// If the data is not fetched return only an id.
		/// </summary>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>InventoryRule or null if such an relationship does not exist</returns>
		public InventoryRule GetIsApplicableForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the object's id is used; the object itself is not read further.
			return this.GetIsApplicableForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get one InventoryRule associated with the specified WorkflowProjectVersion.
		/// Since this is a mandatory attribute, this is generated only when one InventoryRule exists.
		/// If the data is not fetched return only an id.
		/// </summary>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion id to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>InventoryRule or null if such an relationship does not exist</returns>
		public InventoryRule GetIsApplicableForWorkflowProjectVersionById(global::System.Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the first associated rule is returned; if the store ever holds more than one
			// for this relationship, the others are ignored here and stay linked after a clear.
			InventoryRule[] res = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				workflowProjectVersionId, 
				"IsApplicableForWorkflowProjectVersion", 
				typeof(LorveTra.WorkflowProjectVersion), 
				typeof(LorveTra.InventoryRule), nsName, token, useHttps);

			// An empty result means no rule is linked, and null is returned; the helper's result
			// is used without a null check.
			if (res.Length > 0)
				return res[0];
			else return null;
		}
		/// <summary>
		/// Clear the referenced InventoryRule from the specified WorkflowProjectVersion.
		/// </summary>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearIsApplicableForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear the referenced InventoryRule from the specified WorkflowProjectVersion.
		/// </summary>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion id to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearIsApplicableForWorkflowProjectVersionById(global::System.Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The current rule is looked up first because breaking an association needs the child
			// id.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// save the isApplicable
			InventoryRule isApplicable = this.GetIsApplicableForWorkflowProjectVersionById(workflowProjectVersionId, nsName, token, useHttps);

			// remove the old isApplicable
			if (isApplicable != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowProjectVersion"), workflowProjectVersionId, new global::System.Guid[] { isApplicable.Id });
		}
		/// <summary>
		/// Sets a InventoryRule element into the WorkflowProjectVersion object.
		/// </summary>
		/// <param name="WorkflowProjectVersion">Th WorkflowProjectVersion object.</param>
		/// <param name="isApplicable">The InventoryRule to set.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetIsApplicableForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the ids of both objects are used.
			this.SetIsApplicableForWorkflowProjectVersionById(workflowProjectVersion.Id, isApplicable.Id , nsName, token, useHttps);
		}
		/// <summary>
		/// Sets a InventoryRule element into the WorkflowProjectVersion object.
		/// </summary>
		/// <param name="parentId">Th WorkflowProjectVersion id to which the InventoryRule is added.</param>
		/// <param name="childId">The InventoryRule id to add.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetIsApplicableForWorkflowProjectVersionById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Setting costs three round trips: a lookup of the current rule, a break if one
			// exists, and the new link.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// clear if exists
			this.ClearIsApplicableForWorkflowProjectVersionById(parentId, nsName, token, useHttps);

			// Because the clear step ran first, the version ends up linked to this one rule only,
			// matching the getter that returns a single rule.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForWorkflowProjectVersion"), parentId, new global::System.Guid[] { childId });
		}
		#endregion

		#region BusinessLayer_ServiceDeskIncidentsForWorkflowProjectVersion Relationship Code
		/// <summary>
		/// Returns an array of the associated ServiceDeskIncident elements for the specified WorkflowProjectVersion.
		/// </summary>
		/// <remarks>
		/// Ids gives an array of service desk incidents associated with the workflow project version identified by param workFlowProjectVersionId.
		/// </remarks>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>ArrayList of ServiceDeskIncident.</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskIncidentsForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns an array of the associated ServiceDeskIncident elements for the specified WorkflowProjectVersion.
		/// </summary>
		/// <remarks>
		/// Ids gives an array of service desk incidents associated with the workflow project version identified by param workFlowProjectVersionId.
		/// </remarks>
		/// <param name="workFlowProjectVersionId">Th WorkflowProjectVersion id to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>ArrayList of ServiceDeskIncident.</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProjectVersionById(global::System.Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns every incident linked to the version, which can be an empty array.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(
				workflowProjectVersionId, 
				"ServiceDeskIncidentsForWorkflowProjectVersion", 
				typeof(LorveTra.WorkflowProjectVersion), 
				typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps);
		}
		/// <summary>
		/// Clear all the referenced ServiceDeskIncident from the specified WorkflowProjectVersion.
		/// </summary>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearServiceDeskIncidentsForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear all the referenced ServiceDeskIncident from the specified WorkflowProjectVersion.
		/// </summary>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion id.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearServiceDeskIncidentsForWorkflowProjectVersionById(global::System.Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The current incidents are fetched first because breaking associations needs their
			// ids; nothing is sent when the list is null or empty.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// get all ServiceDeskIncident
			ServiceDeskIncident[] ServiceDeskIncidents = this.GetServiceDeskIncidentsForWorkflowProjectVersionById(workflowProjectVersionId, nsName, token, useHttps);

			// remove the old ServiceDeskIncidents
			if (ServiceDeskIncidents != null && ServiceDeskIncidents.Length > 0)
			{
				// All linked incidents are unlinked in a single call, using the ids taken from the
				// fetched resources.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProjectVersion"), workflowProjectVersionId, ServiceHelper.BuildGuidsFromResources(ServiceDeskIncidents));
			}
		}
		/// <summary>
		/// Remove multiple ServiceDeskIncident from the WorkflowProjectVersion.
		/// </summary>
		/// <param name="ServiceDeskIncidents">The array of ServiceDeskIncident to remove.</param>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion object.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void RemoveServiceDeskIncidentsForWorkflowProjectVersion(LorveTra.ServiceDeskIncident[] serviceDeskIncidents, WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The incident ids are built from the given resources; only those links are broken and
			// other incidents stay linked.
			this.RemoveServiceDeskIncidentsForWorkflowProjectVersionById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), workflowProjectVersion.Id , nsName, token, useHttps);
		}
		/// <summary>
		/// Remove multiple ServiceDeskIncident from the WorkflowProjectVersion.
		/// </summary>
		/// <param name="ServiceDeskIncidentsIds">The array of ServiceDeskIncident ids to remove.</param>
		/// <param name="parentId">The WorkflowProjectVersion id.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void RemoveServiceDeskIncidentsForWorkflowProjectVersionById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// remove the old ServiceDeskIncidents
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				// A null or empty id list makes this a no-op, so no empty break request reaches
				// the service.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProjectVersion"), workflowProjectVersionId, serviceDeskIncidentsIds);
			}
		}
		/// <summary>
		/// Sets a ServiceDeskIncident element into the WorkflowProjectVersion object.
		/// </summary>
		/// <param name="WorkflowProjectVersion">Th WorkflowProjectVersion object.</param>
		/// <param name="serviceDeskIncidents">The ServiceDeskIncident to set.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetServiceDeskIncidentsForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Although named in the plural, this sets a single incident and replaces any incidents
			// already linked.
			this.SetServiceDeskIncidentsForWorkflowProjectVersionById(workflowProjectVersion.Id, serviceDeskIncidents.Id , nsName, token, useHttps);
		}
		/// <summary>
		/// Sets a ServiceDeskIncident element into the WorkflowProjectVersion object.
		/// </summary>
		/// <param name="parentId">Th WorkflowProjectVersion id to which the ServiceDeskIncident is added.</param>
		/// <param name="childId">The ServiceDeskIncident id to add.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetServiceDeskIncidentsForWorkflowProjectVersionById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Clearing runs before linking; reversing the order would break the new link together
			// with the old ones.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// clear if exists
			this.ClearServiceDeskIncidentsForWorkflowProjectVersionById(parentId, nsName, token, useHttps);

			// Although this relationship holds many incidents, setting replaces all of them: the
			// clear step breaks every existing link, so only childId stays linked afterwards. Use
			// the Remove methods to unlink selected incidents instead.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProjectVersion"), parentId, new global::System.Guid[] { childId });
		}
		#endregion

		#region BusinessLayer_IsUpgradableForWorkflowProjectVersion Relationship Code
		/// <summary>
		/// Get one InventoryRule associated with the specified WorkflowProjectVersion.
		/// Since this is a mandatory attribute, this is generated only when one InventoryRule exists.
		/// If the data is not fetched return only an id.
		/// </summary>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>InventoryRule or null if such an relationship does not exist</returns>
		public InventoryRule GetIsUpgradableForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsUpgradableForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get one InventoryRule associated with the specified WorkflowProjectVersion.
		/// Since this is a mandatory attribute, this is generated only when one InventoryRule exists.
		/// If the data is not fetched return only an id.
		/// </summary>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion id to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>InventoryRule or null if such an relationship does not exist</returns>
		public InventoryRule GetIsUpgradableForWorkflowProjectVersionById(global::System.Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the first associated upgrade rule is returned; further ones are ignored here
			// and survive a clear.
			InventoryRule[] res = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				workflowProjectVersionId, 
				"IsUpgradableForWorkflowProjectVersion", 
				typeof(LorveTra.WorkflowProjectVersion), 
				typeof(LorveTra.InventoryRule), nsName, token, useHttps);

			// An empty result means no upgrade rule is linked, and null is returned.
			if (res.Length > 0)
				return res[0];
			else return null;
		}
		/// <summary>
		/// Clear the referenced InventoryRule from the specified WorkflowProjectVersion.
		/// </summary>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearIsUpgradableForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsUpgradableForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear the referenced InventoryRule from the specified WorkflowProjectVersion.
		/// </summary>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion id to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearIsUpgradableForWorkflowProjectVersionById(global::System.Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The current rule is looked up so its id can be passed to the break call.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// save the isUpgradable
			InventoryRule isUpgradable = this.GetIsUpgradableForWorkflowProjectVersionById(workflowProjectVersionId, nsName, token, useHttps);

			// remove the old isUpgradable
			if (isUpgradable != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowProjectVersion"), workflowProjectVersionId, new global::System.Guid[] { isUpgradable.Id });
		}
		/// <summary>
		/// Sets a InventoryRule element into the WorkflowProjectVersion object.
		/// </summary>
		/// <param name="WorkflowProjectVersion">Th WorkflowProjectVersion object.</param>
		/// <param name="isUpgradable">The InventoryRule to set.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetIsUpgradableForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsUpgradableForWorkflowProjectVersionById(workflowProjectVersion.Id, isUpgradable.Id , nsName, token, useHttps);
		}
		/// <summary>
		/// Sets a InventoryRule element into the WorkflowProjectVersion object.
		/// </summary>
		/// <param name="parentId">Th WorkflowProjectVersion id to which the InventoryRule is added.</param>
		/// <param name="childId">The InventoryRule id to add.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetIsUpgradableForWorkflowProjectVersionById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Three round trips per set: lookup, optional break, new link.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// clear if exists
			this.ClearIsUpgradableForWorkflowProjectVersionById(parentId, nsName, token, useHttps);

			// Because the clear step ran first, the version is left with this single upgrade rule.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowProjectVersion"), parentId, new global::System.Guid[] { childId });
		}
		#endregion

		#region BusinessLayer_DefaultPackagePolicyForWorkflowProjectVersion Relationship Code
		/// <summary>
		/// Returns an array of the associated InventoryRule elements for the specified WorkflowProjectVersion.
		/// </summary>
		/// <remarks>
		/// Ids gives an array of Rule Definitions associated with the workflow project version identified by param workFlowProjectVersionId.
		/// </remarks>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>ArrayList of InventoryRule.</returns>
		public InventoryRule[] GetDefaultPackagePolicyForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackagePolicyForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns an array of the associated InventoryRule elements for the specified WorkflowProjectVersion.
		/// </summary>
		/// <remarks>
		/// Ids gives an array of Rule Definitions associated with the workflow project version identified by param workFlowProjectVersionId.
		/// </remarks>
		/// <param name="workFlowProjectVersionId">Th WorkflowProjectVersion id to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>ArrayList of InventoryRule.</returns>
		public InventoryRule[] GetDefaultPackagePolicyForWorkflowProjectVersionById(global::System.Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns every rule linked as default package policy, which can be an empty array.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				workflowProjectVersionId, 
				"DefaultPackagePolicyForWorkflowProjectVersion", 
				typeof(LorveTra.WorkflowProjectVersion), 
				typeof(LorveTra.InventoryRule), nsName, token, useHttps);
		}
		/// <summary>
		/// Clear all the referenced InventoryRule from the specified WorkflowProjectVersion.
		/// </summary>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearDefaultPackagePolicyForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForWorkflowProjectVersionById(workflowProjectVersion.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear all the referenced InventoryRule from the specified WorkflowProjectVersion.
		/// </summary>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion id.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearDefaultPackagePolicyForWorkflowProjectVersionById(global::System.Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The current rules are fetched first so their ids can be passed to the break call;
			// nothing is sent for a null or empty list.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// get all InventoryRule
			InventoryRule[] InventoryRules = this.GetDefaultPackagePolicyForWorkflowProjectVersionById(workflowProjectVersionId, nsName, token, useHttps);

			// remove the old InventoryRules
			if (InventoryRules != null && InventoryRules.Length > 0)
			{
				// All currently linked rules are unlinked in one call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProjectVersion"), workflowProjectVersionId, ServiceHelper.BuildGuidsFromResources(InventoryRules));
			}
		}
		/// <summary>
		/// Remove multiple InventoryRule from the WorkflowProjectVersion.
		/// </summary>
		/// <param name="InventoryRules">The array of InventoryRule to remove.</param>
		/// <param name="WorkflowProjectVersion">The WorkflowProjectVersion object.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void RemoveDefaultPackagePolicyForWorkflowProjectVersion(LorveTra.InventoryRule[] defaultPackagePolicy, WorkflowProjectVersion workflowProjectVersion, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the links to the given rules are broken; other default package policy rules
			// stay linked.
			this.RemoveDefaultPackagePolicyForWorkflowProjectVersionById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), workflowProjectVersion.Id , nsName, token, useHttps);
		}
		/// <summary>
		/// Remove multiple InventoryRule from the WorkflowProjectVersion.
		/// </summary>
		/// <param name="InventoryRulesIds">The array of InventoryRule ids to remove.</param>
		/// <param name="parentId">The WorkflowProjectVersion id.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void RemoveDefaultPackagePolicyForWorkflowProjectVersionById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid workflowProjectVersionId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// remove the old InventoryRules
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				// A null or empty id list makes this a no-op.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProjectVersion"), workflowProjectVersionId, defaultPackagePolicyIds);
			}
		}
		/// <summary>
		/// Sets a InventoryRule element into the WorkflowProjectVersion object.
		/// </summary>
		/// <param name="WorkflowProjectVersion">Th WorkflowProjectVersion object.</param>
		/// <param name="defaultPackagePolicy">The InventoryRule to set.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetDefaultPackagePolicyForWorkflowProjectVersion(WorkflowProjectVersion workflowProjectVersion, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Replaces every default package policy rule already linked with this single one.
			this.SetDefaultPackagePolicyForWorkflowProjectVersionById(workflowProjectVersion.Id, defaultPackagePolicy.Id , nsName, token, useHttps);
		}
		/// <summary>
		/// Sets a InventoryRule element into the WorkflowProjectVersion object.
		/// </summary>
		/// <param name="parentId">Th WorkflowProjectVersion id to which the InventoryRule is added.</param>
		/// <param name="childId">The InventoryRule id to add.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetDefaultPackagePolicyForWorkflowProjectVersionById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Clearing must come before linking, or the new link would be removed along with the
			// old ones.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// clear if exists
			this.ClearDefaultPackagePolicyForWorkflowProjectVersionById(parentId, nsName, token, useHttps);

			// Setting replaces every default package policy rule on the version with this single
			// one, since the clear step breaks all existing links first.
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProjectVersion"), parentId, new global::System.Guid[] { childId });
		}
		#endregion

		/// <summary>
		/// Return a set of WorkflowServer resources given the Ids
		/// </summary>
		/// <param name="Ids">The array of WorkflowServer Ids to fetch</param>
		/// <param name="fetchDataWith">The name of the data class to fetch</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>Array of WorkflowServer objects</returns>
		public WorkflowServer[] GetWorkflowServerByIds(global::System.Guid[] ids, WorkflowServerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Which data classes are loaded for each server is decided by fetchDataWith.
			return (WorkflowServer[])LorveTra.ServiceHelper.GetResourcesById(ids, 
				fetchDataWith, 
				typeof(LorveTra.WorkflowServer), nsName, token, useHttps);
		}

		/// <summary>
		/// Return the set of all WorkflowServer resources.
		/// </summary>
		/// <param name="fetchDataWith">The name of the data class to fetch</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>Array of WorkflowServer objects</returns>
		public WorkflowServer[] GetAllWorkflowServers(WorkflowServerDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Loads every workflow server in the store, with the data classes named in
			// fetchDataWith.
			return (WorkflowServer[])LorveTra.ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.WorkflowServer), 
				fetchDataWith, 
				nsName, token, useHttps);
		}

		/// <summary>
		/// Save the resource WorkflowServer to the identity store.
		/// </summary>
		/// <param name="WorkflowServer">The WorkflowServer to save.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>The id of the saved resource.</returns>
		public global::System.Guid SaveWorkflowServer(WorkflowServer workflowServer, 
			string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			bool isNew = false;
			// An existing server (non-empty id) skips creation and goes straight to the save,
			// which writes over the stored record.
			if (workflowServer.Id.Equals(global::System.Guid.Empty))
			{
				isNew = true;

				// A Guid.Empty id marks a workflow server that is not yet in the store, so the
				// record is created first to obtain a real id before the data save below.
				WorkflowServer tempWorkflowServer = (WorkflowServer)ServiceHelper.CreateResource(workflowServer.Name 
					, workflowServer.Description 
					, typeof(LorveTra.WorkflowServer), nsName, token, useHttps);
				// The id is written through SetProtectedInfo under "_id" rather than through a
				// setter, so the object carries the store-assigned id into
				// CreateResourceDataFromResource and into any error message.
				workflowServer.SetProtectedInfo("_id", tempWorkflowServer.Id);

				// Owner, creation date and creator come from the freshly created record, so the
				// full save below sends the store's own values back instead of whatever the
				// caller's object held.
				workflowServer.OwnerNSGUID 	= tempWorkflowServer.OwnerNSGUID;
				workflowServer.CreateDate 	= tempWorkflowServer.CreateDate;
				workflowServer.CreatedBy 	= tempWorkflowServer.CreatedBy;
            }

			// create the resource data
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData resData = ServiceHelper.CreateResourceDataFromResource(workflowServer);

			// create the class data
			ArrayList classData = new ArrayList();
			ArrayList dataClasses = new ArrayList();

			// set class data
			resData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[]) classData.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

			// save data			
			try
			{
				// Any failure is rethrown as a plain Exception that names the resource type and id
				// and keeps the original as the inner exception; for a new server the id is
				// already the created one at this point.
				service.SaveResource(resData);
			}
			catch (Exception e)
			{
				// Because creation happened before this save, a failure here can leave a created
				// record whose data was not saved.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "WorkflowServer", workflowServer.Id), e);
			}
			// reset the dirty attributes
			workflowServer.ClearDirtyAttributes();

			// This block runs only for servers created during this call.
			if (isNew)
			{
				isNew = true;
				Alvovio.Workflow.Core.ResourceModelService7.DataClassData DataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
			}

			// The id returned is the one carried in the resource data, which for a new server is
			// the id assigned during creation.
			return resData.ResourceGUID;
		}

		/// <summary>
		/// Delete the WorkflowServer resource. Note: This will also remove all the relationship that this WorkflowServer resource is associate with on either side.
		/// </summary>
		/// <param name="WorkflowServer">The WorkflowServer to delete.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void DeleteWorkflowServer(WorkflowServer workflowServer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the id of the given object is used.
			this.DeleteWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Delete the WorkflowServer resource. Note: This will also remove all the relationship that this WorkflowServer resource is associate with on either side.
		/// </summary>
		/// <param name="WorkflowServerId">The WorkflowServer Id to delete.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void DeleteWorkflowServerById(global::System.Guid workflowServerId, string nsName, 
			ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// delete the ResourceData.
			service.DeleteResource(workflowServerId);
		}

		#region BusinessLayer_ServiceDeskChangesAffectingResource Relationship Code
		/// <summary>
		/// Returns an array of the associated ServiceDeskChange elements for the specified WorkflowServer.
		/// </summary>
		/// <remarks>
		/// Ids gives an array of service desk changes associated with the workflow server identified by param workflowServerId.
		/// </remarks>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>ArrayList of ServiceDeskChange.</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowServer(WorkflowServer workflowServer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskChangesAffectingResourceForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns an array of the associated ServiceDeskChange elements for the specified WorkflowServer.
		/// </summary>
		/// <remarks>
		/// Ids gives an array of service desk changes associated with the workflow server identified by param workflowServerId.
		/// </remarks>
		/// <param name="workflowServerId">Th WorkflowServer id to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>ArrayList of ServiceDeskChange.</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowServerById(global::System.Guid workflowServerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns every change linked to the server, which can be an empty array.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(
				workflowServerId, 
				"ServiceDeskChangesAffectingResourceForWorkflowServer", 
				typeof(LorveTra.WorkflowServer), 
				typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps);
		}
		/// <summary>
		/// Clear all the referenced ServiceDeskChange from the specified WorkflowServer.
		/// </summary>
		/// <param name="WorkflowServer">The WorkflowServer to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearServiceDeskChangesAffectingResourceForWorkflowServer(WorkflowServer workflowServer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear all the referenced ServiceDeskChange from the specified WorkflowServer.
		/// </summary>
		/// <param name="WorkflowServer">The WorkflowServer id.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearServiceDeskChangesAffectingResourceForWorkflowServerById(global::System.Guid workflowServerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The current changes are fetched so their ids can be passed to the break call;
			// nothing is sent for a null or empty list.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// get all ServiceDeskChange
			ServiceDeskChange[] ServiceDeskChanges = this.GetServiceDeskChangesAffectingResourceForWorkflowServerById(workflowServerId, nsName, token, useHttps);

			// remove the old ServiceDeskChanges
			if (ServiceDeskChanges != null && ServiceDeskChanges.Length > 0)
			{
				// All linked changes are unlinked in one call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowServer"), workflowServerId, ServiceHelper.BuildGuidsFromResources(ServiceDeskChanges));
			}
		}
		/// <summary>
		/// Remove multiple ServiceDeskChange from the WorkflowServer.
		/// </summary>
		/// <param name="ServiceDeskChanges">The array of ServiceDeskChange to remove.</param>
		/// <param name="WorkflowServer">The WorkflowServer object.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowServer(LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource, WorkflowServer workflowServer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the given changes are unlinked; others linked to the server stay.
			this.RemoveServiceDeskChangesAffectingResourceForWorkflowServerById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), workflowServer.Id , nsName, token, useHttps);
		}
		/// <summary>
		/// Remove multiple ServiceDeskChange from the WorkflowServer.
		/// </summary>
		/// <param name="ServiceDeskChangesIds">The array of ServiceDeskChange ids to remove.</param>
		/// <param name="parentId">The WorkflowServer id.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowServerById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid workflowServerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// remove the old ServiceDeskChanges
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				// A null or empty id list makes this a no-op.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowServer"), workflowServerId, serviceDeskChangesAffectingResourceIds);
			}
		}
		/// <summary>
		/// Sets a ServiceDeskChange element into the WorkflowServer object.
		/// </summary>
		/// <param name="WorkflowServer">Th WorkflowServer object.</param>
		/// <param name="serviceDeskChangesAffectingResource">The ServiceDeskChange to set.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetServiceDeskChangesAffectingResourceForWorkflowServer(WorkflowServer workflowServer, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Replaces every change already linked to the server with this single one.
			this.SetServiceDeskChangesAffectingResourceForWorkflowServerById(workflowServer.Id, serviceDeskChangesAffectingResource.Id , nsName, token, useHttps);
		}
		/// <summary>
		/// Sets a ServiceDeskChange element into the WorkflowServer object.
		/// </summary>
		/// <param name="parentId">Th WorkflowServer id to which the ServiceDeskChange is added.</param>
		/// <param name="childId">The ServiceDeskChange id to add.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetServiceDeskChangesAffectingResourceForWorkflowServerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Clearing runs before linking so the new link is not broken with the old ones.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// clear if exists
			this.ClearServiceDeskChangesAffectingResourceForWorkflowServerById(parentId, nsName, token, useHttps);

			// Setting replaces all changes linked to the server with this single one, because the
			// clear step breaks every existing link first.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowServer"), parentId, new global::System.Guid[] { childId });
		}
		#endregion

		#region BusinessLayer_ServiceDeskProblemsForWorkflowServer Relationship Code
		/// <summary>
		/// Returns an array of the associated ServiceDeskProblem elements for the specified WorkflowServer.
		/// </summary>
		/// <remarks>
		/// Ids gives an array of service desk problems associated with the workflow server identified by param workflowServerId.
		/// </remarks>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>ArrayList of ServiceDeskProblem.</returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowServer(WorkflowServer workflowServer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskProblemsForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Returns an array of the associated ServiceDeskProblem elements for the specified WorkflowServer.
		/// </summary>
		/// <remarks>
		/// Ids gives an array of service desk problems associated with the workflow server identified by param workflowServerId.
		/// </remarks>
		/// <param name="workflowServerId">Th WorkflowServer id to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>ArrayList of ServiceDeskProblem.</returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowServerById(global::System.Guid workflowServerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns every problem linked to the server, which can be an empty array.
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(
				workflowServerId, 
				"ServiceDeskProblemsForWorkflowServer", 
				typeof(LorveTra.WorkflowServer), 
				typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps);
		}
		/// <summary>
		/// Clear all the referenced ServiceDeskProblem from the specified WorkflowServer.
		/// </summary>
		/// <param name="WorkflowServer">The WorkflowServer to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearServiceDeskProblemsForWorkflowServer(WorkflowServer workflowServer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskProblemsForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear all the referenced ServiceDeskProblem from the specified WorkflowServer.
		/// </summary>
		/// <param name="WorkflowServer">The WorkflowServer id.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearServiceDeskProblemsForWorkflowServerById(global::System.Guid workflowServerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The current problems are fetched so their ids can be passed to the break call;
			// nothing is sent for a null or empty list.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// get all ServiceDeskProblem
			ServiceDeskProblem[] serviceDeskProblems = this.GetServiceDeskProblemsForWorkflowServerById(workflowServerId, nsName, token, useHttps);

			// remove the old ServiceDeskProblems
			if (serviceDeskProblems != null && serviceDeskProblems.Length > 0)
			{
				// All linked problems are unlinked in one call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowServer"), workflowServerId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}
		/// <summary>
		/// Remove multiple ServiceDeskProblem from the WorkflowServer.
		/// </summary>
		/// <param name="ServiceDeskProblems">The array of ServiceDeskProblem to remove.</param>
		/// <param name="WorkflowServer">The WorkflowServer object.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void RemoveServiceDeskProblemsForWorkflowServer(LorveTra.ServiceDeskProblem[] serviceDeskProblems, WorkflowServer workflowServer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the given problems are unlinked; others stay linked.
			this.RemoveServiceDeskProblemsForWorkflowServerById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), workflowServer.Id , nsName, token, useHttps);
		}
		/// <summary>
		/// Remove multiple ServiceDeskProblem from the WorkflowServer.
		/// </summary>
		/// <param name="ServiceDeskProblemsIds">The array of ServiceDeskProblem ids to remove.</param>
		/// <param name="parentId">The WorkflowServer id.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void RemoveServiceDeskProblemsForWorkflowServerById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid workflowServerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// remove the old ServiceDeskProblems
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				// A null or empty id list makes this a no-op.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowServer"), workflowServerId, serviceDeskProblemsIds);
			}
		}
		/// <summary>
		/// Sets a ServiceDeskProblem element into the WorkflowServer object.
		/// </summary>
		/// <param name="WorkflowServer">Th WorkflowServer object.</param>
		/// <param name="serviceDeskProblems">The ServiceDeskProblem to set.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetServiceDeskProblemsForWorkflowServer(WorkflowServer workflowServer, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Replaces every problem already linked to the server with this single one.
			this.SetServiceDeskProblemsForWorkflowServerById(workflowServer.Id, serviceDeskProblems.Id , nsName, token, useHttps);
		}
		/// <summary>
		/// Sets a ServiceDeskProblem element into the WorkflowServer object.
		/// </summary>
		/// <param name="parentId">Th WorkflowServer id to which the ServiceDeskProblem is added.</param>
		/// <param name="childId">The ServiceDeskProblem id to add.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetServiceDeskProblemsForWorkflowServerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Clearing must run before linking, or the new link would be broken too.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// clear if exists
			this.ClearServiceDeskProblemsForWorkflowServerById(parentId, nsName, token, useHttps);

			// Setting replaces all problems linked to the server with this single one, because the
			// clear step breaks every existing link first.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowServer"), parentId, new global::System.Guid[] { childId });
		}
		#endregion

		#region BusinessLayer_IsInstalledForWorkflowServer Relationship Code
		/// <summary>
		/// Get one InventoryRule associated with the specified WorkflowServer.
		/// Since this is a mandatory attribute, this is generated only when one InventoryRule exists.
		/// If the data is not fetched return only an id.
		/// </summary>
		/// <param name="WorkflowServer">The WorkflowServer to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>InventoryRule or null if such an relationship does not exist</returns>
		public InventoryRule GetIsInstalledForWorkflowServer(WorkflowServer workflowServer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsInstalledForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get one InventoryRule associated with the specified WorkflowServer.
		/// Since this is a mandatory attribute, this is generated only when one InventoryRule exists.
		/// If the data is not fetched return only an id.
		/// </summary>
		/// <param name="WorkflowServer">The WorkflowServer id to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		/// <returns>InventoryRule or null if such an relationship does not exist</returns>
		public InventoryRule GetIsInstalledForWorkflowServerById(global::System.Guid workflowServerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the first installed rule is returned; further ones are ignored here and survive
			// a clear.
			InventoryRule[] res = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
				workflowServerId, 
				"IsInstalledForWorkflowServer", 
				typeof(LorveTra.WorkflowServer), 
				typeof(LorveTra.InventoryRule), nsName, token, useHttps);

			// An empty result means no rule is linked, and null is returned.
			if (res.Length > 0)
				return res[0];
			else return null;
		}
		/// <summary>
		/// Clear the referenced InventoryRule from the specified WorkflowServer.
		/// </summary>
		/// <param name="WorkflowServer">The WorkflowServer to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearIsInstalledForWorkflowServer(WorkflowServer workflowServer, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForWorkflowServerById(workflowServer.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Clear the referenced InventoryRule from the specified WorkflowServer.
		/// </summary>
		/// <param name="WorkflowServer">The WorkflowServer id to use.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void ClearIsInstalledForWorkflowServerById(global::System.Guid workflowServerId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The current rule is looked up so its id can be passed to the break call; nothing is
			// broken when none is linked.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// save the isInstalled
			InventoryRule isInstalled = this.GetIsInstalledForWorkflowServerById(workflowServerId, nsName, token, useHttps);

			// remove the old isInstalled
			if (isInstalled != null)
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowServer"), workflowServerId, new global::System.Guid[] { isInstalled.Id });
		}
		/// <summary>
		/// Sets a InventoryRule element into the WorkflowServer object.
		/// </summary>
		/// <param name="WorkflowServer">Th WorkflowServer object.</param>
		/// <param name="isInstalled">The InventoryRule to set.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetIsInstalledForWorkflowServer(WorkflowServer workflowServer, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the ids of both objects are used.
			this.SetIsInstalledForWorkflowServerById(workflowServer.Id, isInstalled.Id , nsName, token, useHttps);
		}
		/// <summary>
		/// Sets a InventoryRule element into the WorkflowServer object.
		/// </summary>
		/// <param name="parentId">Th WorkflowServer id to which the InventoryRule is added.</param>
		/// <param name="childId">The InventoryRule id to add.</param>
		/// <param name="nsName">The name of the identity store</param>
		/// <param name="token">The security token of the web service caller</param>
		/// <param name="useHttps">Should the request happen through http or https</param>
		public void SetIsInstalledForWorkflowServerById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Three round trips per set: lookup, optional break, new link.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// clear if exists
			this.ClearIsInstalledForWorkflowServerById(parentId, nsName, token, useHttps);

			// Because the clear step ran first, the server ends up with this single installed
			// rule.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForWorkflowServer"), parentId, new global::System.Guid[] { childId });
		}
		#endregion
	}
}
