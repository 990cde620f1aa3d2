/*
 * Provides typed helpers over a remote resource model service for WorkflowProcessContactResource
 * and WorkflowProcessReferenceResource, and for their named links to inventory rules and service
 * desk records. Each link group has methods that work as a unit. Get reads the linked children
 * through ServiceHelper by the link's name. Clear and Remove break links, and Set clears and then
 * forms one link. The service knows each link by a GUID that EnumHelper derives from that same
 * name. Every method passes nsName, token and useHttps through to ServiceHelper, which supplies
 * the ResourceModelService, and the methods shown keep no state of their own.
 */
using System;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{	
	public partial class ResourceService
	{
		#region RQs and SQs

		// Begin RQ for - IsApplicableForWorkflowProcessContactResource
		public InventoryRule GetIsApplicableForWorkflowProcessContactResource
					(WorkflowProcessContactResource workflowProcessContactResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Forwards the object's Id to the ById form; a null workflowProcessContactResource
			// throws NullReferenceException here, before any service call.
			return GetIsApplicableForWorkflowProcessContactResourceById
				(workflowProcessContactResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads a link that holds one rule: fetches the InventoryRule children linked under this
		/// name and returns the one at index 0, so if several were ever linked only that one is
		/// seen.
		/// </summary>
		public InventoryRule GetIsApplicableForWorkflowProcessContactResourceById
				(Guid workflowProcessContactResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This name string must match the one given to EnumHelper.GetGuidForEnum in this
			// group's Clear and Set, or reads and writes would address different links.
			InventoryRule[] resources = (InventoryRule[])
				ServiceHelper.GetAssociatedResourcesForParent(
					workflowProcessContactResourceId, "IsApplicableForWorkflowProcessContactResource", typeof(WorkflowProcessContactResource), typeof(InventoryRule), nsName, token, useHttps);

			// An empty result gives null, which the Clear method below treats as nothing to break.
			if (resources.Length > 0)
				return resources[0];
			return null;
		}
		
		public void ClearIsApplicableForWorkflowProcessContactResource
			(WorkflowProcessContactResource workflowProcessContactResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Forwards the object's Id; the object itself must not be null.
			ClearIsApplicableForWorkflowProcessContactResourceById(
				workflowProcessContactResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears by first reading the current rule and then breaking just that one link, so two
		/// service round trips are made.
		/// </summary>
		public void ClearIsApplicableForWorkflowProcessContactResourceById
			(Guid workflowProcessContactResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is fetched before the lookup, which obtains its own service through
			// ServiceHelper.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule resource = GetIsApplicableForWorkflowProcessContactResourceById(
				workflowProcessContactResourceId, nsName, token, useHttps);

			// A null rule means nothing is linked, so clearing a parent with no link makes no
			// BreakAssociation call.
			if (resource != null)
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsApplicableForWorkflowProcessContactResource"), workflowProcessContactResourceId, new Guid[]{resource.Id});
		}
		
		public void SetIsApplicableForWorkflowProcessContactResource
			(WorkflowProcessContactResource workflowProcessContactResource, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both the parent and the rule are dereferenced for their Id, so neither may be null.
			SetIsApplicableForWorkflowProcessContactResourceById(
				workflowProcessContactResource.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the linked rule: with parent P linked to R1, calling this with R2 runs Get
		/// (R1), BreakAssociation(P, [R1]), then FormAssociation(P, [R2]).
		/// </summary>
		public void SetIsApplicableForWorkflowProcessContactResourceById
			(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Clearing first keeps at most one rule on the link; without it FormAssociation would
			// add a second child and Get would return only whichever sits at index 0.
			ClearIsApplicableForWorkflowProcessContactResourceById(
				parentId, nsName, token, useHttps);

			// childId is passed on as given; a Guid.Empty child is not filtered here.
			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("IsApplicableForWorkflowProcessContactResource"), parentId, new Guid[]{childId});
		}
		// End RQ

		// Begin RQ for - ServiceDeskIncidentsForWorkflowProcessContactResource
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProcessContactResource
					(WorkflowProcessContactResource workflowProcessContactResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Forwards the object's Id; a null object throws before any service call.
			return GetServiceDeskIncidentsForWorkflowProcessContactResourceById
				(workflowProcessContactResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads a link that holds many: returns the whole array cast to ServiceDeskIncident[], so
		/// a null result passes through as null and any other array type raises
		/// InvalidCastException.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForWorkflowProcessContactResourceById
				(Guid workflowProcessContactResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[])
				ServiceHelper.GetAssociatedResourcesForParent(
					workflowProcessContactResourceId, "ServiceDeskIncidentsForWorkflowProcessContactResource", typeof(WorkflowProcessContactResource), typeof(ServiceDeskIncident), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskIncidentsForWorkflowProcessContactResource
			(WorkflowProcessContactResource workflowProcessContactResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForWorkflowProcessContactResourceById(
				workflowProcessContactResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Clears every incident at once: reads all linked ones and breaks them in a single
		/// BreakAssociation call with their ids.
		/// </summary>
		public void ClearServiceDeskIncidentsForWorkflowProcessContactResourceById
			(Guid workflowProcessContactResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskIncident[] resources = GetServiceDeskIncidentsForWorkflowProcessContactResourceById(
				workflowProcessContactResourceId, nsName, token, useHttps);

			// A null or empty result means nothing to break, so no service call is made.
			if (resources != null && resources.Length > 0)
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProcessContactResource"), workflowProcessContactResourceId, ServiceHelper.BuildGuidsFromResources(resources));
		}
		
		public void RemoveServiceDeskIncidentsForWorkflowProcessContactResource
			(ServiceDeskIncident[] serviceDeskIncidents, WorkflowProcessContactResource workflowProcessContactResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Converts the given incidents to ids with BuildGuidsFromResources and forwards them
			// to the ById form.
			RemoveServiceDeskIncidentsForWorkflowProcessContactResourceById(
				ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), workflowProcessContactResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the listed ids and leaves other linked incidents in place; unlike Clear it
		/// does not read the current links first.
		/// </summary>
		public void RemoveServiceDeskIncidentsForWorkflowProcessContactResourceById
			(Guid[] serviceDeskIncidentsIds, Guid workflowProcessContactResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id array makes no BreakAssociation call.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProcessContactResource"), workflowProcessContactResourceId, serviceDeskIncidentsIds);
		}
		
		/// <summary>
		/// Despite its plural name, serviceDeskIncidents is a single incident.
		/// </summary>
		public void SetServiceDeskIncidentsForWorkflowProcessContactResource
			(WorkflowProcessContactResource workflowProcessContactResource, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForWorkflowProcessContactResourceById(
				workflowProcessContactResource.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set replaces the whole set: parent P linked to I1 and I2, set to I3, gives
		/// BreakAssociation(P, [I1, I2]) then FormAssociation(P, [I3]), leaving only I3; adding
		/// without removing others is not done here.
		/// </summary>
		public void SetServiceDeskIncidentsForWorkflowProcessContactResourceById
			(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Clear runs before FormAssociation, so the link ends up holding only childId.
			ClearServiceDeskIncidentsForWorkflowProcessContactResourceById(
				parentId, nsName, token, useHttps);

			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForWorkflowProcessContactResource"), parentId, new Guid[]{childId});
		}
		// End RQ

		// Begin RQ for - IsUpgradableForWorkflowProcessContactResource
		public InventoryRule GetIsUpgradableForWorkflowProcessContactResource
					(WorkflowProcessContactResource workflowProcessContactResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Works the same way as the IsApplicable group, under its own link name.
			return GetIsUpgradableForWorkflowProcessContactResourceById
				(workflowProcessContactResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the rule at index 0 of the linked InventoryRule array, or null when the array is
		/// empty.
		/// </summary>
		public InventoryRule GetIsUpgradableForWorkflowProcessContactResourceById
				(Guid workflowProcessContactResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The name must stay identical to the one passed to EnumHelper.GetGuidForEnum in this
			// group's Clear and Set.
			InventoryRule[] resources = (InventoryRule[])
				ServiceHelper.GetAssociatedResourcesForParent(
					workflowProcessContactResourceId, "IsUpgradableForWorkflowProcessContactResource", typeof(WorkflowProcessContactResource), typeof(InventoryRule), nsName, token, useHttps);

			if (resources.Length > 0)
				return resources[0];
			return null;
		}
		
		public void ClearIsUpgradableForWorkflowProcessContactResource
			(WorkflowProcessContactResource workflowProcessContactResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForWorkflowProcessContactResourceById(
				workflowProcessContactResource.Id, nsName, token, useHttps);
		}
		
		public void ClearIsUpgradableForWorkflowProcessContactResourceById
			(Guid workflowProcessContactResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Reads the single linked rule so its id can be given to BreakAssociation.
			InventoryRule resource = GetIsUpgradableForWorkflowProcessContactResourceById(
				workflowProcessContactResourceId, nsName, token, useHttps);

			// No link means no call, so repeated clears are harmless.
			if (resource != null)
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowProcessContactResource"), workflowProcessContactResourceId, new Guid[]{resource.Id});
		}
		
		public void SetIsUpgradableForWorkflowProcessContactResource
			(WorkflowProcessContactResource workflowProcessContactResource, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForWorkflowProcessContactResourceById(
				workflowProcessContactResource.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the upgrade rule: the old one is unlinked before the new one is linked.
		/// </summary>
		public void SetIsUpgradableForWorkflowProcessContactResourceById
			(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Without this clear, the parent would carry two rules and Get would expose only the
			// one at index 0.
			ClearIsUpgradableForWorkflowProcessContactResourceById(
				parentId, nsName, token, useHttps);

			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("IsUpgradableForWorkflowProcessContactResource"), parentId, new Guid[]{childId});
		}
		// End RQ

		// Begin RQ for - DefaultPackagePolicyForWorkflowProcessContactResource
		public InventoryRule[] GetDefaultPackagePolicyForWorkflowProcessContactResource
					(WorkflowProcessContactResource workflowProcessContactResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This link may hold several rules, so Get returns the whole array rather than one
			// rule.
			return GetDefaultPackagePolicyForWorkflowProcessContactResourceById
				(workflowProcessContactResource.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// The cast result is returned unfiltered; null passes through and a different array type
		/// raises InvalidCastException.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForWorkflowProcessContactResourceById
				(Guid workflowProcessContactResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])
				ServiceHelper.GetAssociatedResourcesForParent(
					workflowProcessContactResourceId, "DefaultPackagePolicyForWorkflowProcessContactResource", typeof(WorkflowProcessContactResource), typeof(InventoryRule), nsName, token, useHttps);
		}
		
		public void ClearDefaultPackagePolicyForWorkflowProcessContactResource
			(WorkflowProcessContactResource workflowProcessContactResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForWorkflowProcessContactResourceById(
				workflowProcessContactResource.Id, nsName, token, useHttps);
		}
		
		public void ClearDefaultPackagePolicyForWorkflowProcessContactResourceById
			(Guid workflowProcessContactResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is fetched once and used for the single BreakAssociation that removes
			// every current policy.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] resources = GetDefaultPackagePolicyForWorkflowProcessContactResourceById(
				workflowProcessContactResourceId, nsName, token, useHttps);

			// The null check guards the case where the Get above returns null; an empty array is
			// also skipped.
			if (resources != null && resources.Length > 0)
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProcessContactResource"), workflowProcessContactResourceId, ServiceHelper.BuildGuidsFromResources(resources));
		}
		
		public void RemoveDefaultPackagePolicyForWorkflowProcessContactResource
			(InventoryRule[] defaultPackagePolicy, WorkflowProcessContactResource workflowProcessContactResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Converts the given rules to ids; the parent object must not be null.
			RemoveDefaultPackagePolicyForWorkflowProcessContactResourceById(
				ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), workflowProcessContactResource.Id, nsName, token, useHttps);
		}
		
		public void RemoveDefaultPackagePolicyForWorkflowProcessContactResourceById
			(Guid[] defaultPackagePolicyIds, Guid workflowProcessContactResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Breaks only the listed policy ids, leaving any others linked.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Null or empty id arrays make no call.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProcessContactResource"), workflowProcessContactResourceId, defaultPackagePolicyIds);
		}
		
		public void SetDefaultPackagePolicyForWorkflowProcessContactResource
			(WorkflowProcessContactResource workflowProcessContactResource, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForWorkflowProcessContactResourceById(
				workflowProcessContactResource.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Although the link holds many, Set leaves exactly one policy: all current ones are broken
		/// before childId is linked.
		/// </summary>
		public void SetDefaultPackagePolicyForWorkflowProcessContactResourceById
			(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Clear runs first; forming first would have it remove the new link too.
			ClearDefaultPackagePolicyForWorkflowProcessContactResourceById(
				parentId, nsName, token, useHttps);

			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("DefaultPackagePolicyForWorkflowProcessContactResource"), parentId, new Guid[]{childId});
		}
		// End RQ

		// Begin RQ for - WorkflowProcessReferenceResource
		public WorkflowProcessReferenceResource[] GetWorkflowProcessReferenceResourceByIds
			(Guid[] ids, WorkflowProcessReferenceResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Fetches resources by id; ids and fetchDataWith pass through unchanged and the result
			// is cast to the typed array.
			return (WorkflowProcessReferenceResource[])ServiceHelper.GetResourcesById
				(ids, fetchDataWith, typeof(WorkflowProcessReferenceResource), nsName, token, useHttps);
		}

		public WorkflowProcessReferenceResource[] GetAllWorkflowProcessReferenceResources(WorkflowProcessReferenceResourceDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Fetches every resource of this type, with fetchDataWith passed through.
			return (WorkflowProcessReferenceResource[])ServiceHelper.GetAllResourcesOfType
				(typeof(WorkflowProcessReferenceResource), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Saves in two steps: creates a resource for a new object to obtain its id, then sends the
		/// full ResourceData with SaveResource and returns the GUID carried in that ResourceData.
		/// </summary>
		public Guid SaveWorkflowProcessReferenceResource
						(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// An Id equal to Guid.Empty marks an object that has not been created on the service
			// yet.
			if (workflowProcessReferenceResource.Id.Equals(Guid.Empty))
			{
				// Only Name and Description go into CreateResource; the rest of the object is sent
				// by SaveResource below.
				WorkflowProcessReferenceResource tempWorkflowProcessReferenceResource = 
					(WorkflowProcessReferenceResource)ServiceHelper.CreateResource(
					workflowProcessReferenceResource.Name, workflowProcessReferenceResource.Description, typeof(WorkflowProcessReferenceResource), nsName, token, useHttps);
				
				// The new id is written through SetProtectedInfo under the key "_id" instead of
				// being assigned, so that ResourceData and any error message below carry the
				// created id.
				workflowProcessReferenceResource.SetProtectedInfo("_id", tempWorkflowProcessReferenceResource.Id);
				// Owner, creation date and creator are copied from the created resource onto the
				// caller's object before it is converted.
				workflowProcessReferenceResource.OwnerNSGUID = tempWorkflowProcessReferenceResource.OwnerNSGUID;
				workflowProcessReferenceResource.CreateDate = tempWorkflowProcessReferenceResource.CreateDate;
				workflowProcessReferenceResource.CreatedBy = tempWorkflowProcessReferenceResource.CreatedBy;
			}

			// Converts the object only after any creation step, so the data sent carries the id
			// set above.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(workflowProcessReferenceResource);

			// Nothing is added to this list, so ClassData is sent as an empty DataClassData array.
			global::System.Collections.ArrayList classData = new global::System.Collections.ArrayList();

			resourceData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
			
			try
			{
				// Any failure here is wrapped below and rethrown.
				rms.SaveResource(resourceData);
			}
			catch (Exception exception)
			{
				// The original exception is kept as the inner exception; the message names the
				// resource type and its Id, and the object's dirty attributes stay set because
				// ClearDirtyAttributes is skipped.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "WorkflowProcessReferenceResource", workflowProcessReferenceResource.Id), exception); 
			}
			
			// Reached only after SaveResource succeeds.
			workflowProcessReferenceResource.ClearDirtyAttributes();
			
			return resourceData.ResourceGUID;
		}

		public void DeleteWorkflowProcessReferenceResource(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
		  // Forwards the Id; the object must not be null.
		  DeleteWorkflowProcessReferenceResourceById(workflowProcessReferenceResource.Id, nsName, token, useHttps);
		}

		public void DeleteWorkflowProcessReferenceResourceById(Guid workflowProcessReferenceResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Deletes by id in one call; this method does not break the resource's links first.
			rms.DeleteResource(workflowProcessReferenceResourceId);
		}
		// End RQ

		// Begin RQ for - ServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResource
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResource
					(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Forwards the object's Id to the ById form.
			return GetServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResourceById
				(workflowProcessReferenceResource.Id, nsName, token, useHttps);
		}
		
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResourceById
				(Guid workflowProcessReferenceResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns all linked changes cast to ServiceDeskChange[]; null passes through.
			return (ServiceDeskChange[])
				ServiceHelper.GetAssociatedResourcesForParent(
					workflowProcessReferenceResourceId, "ServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResource", typeof(WorkflowProcessReferenceResource), typeof(ServiceDeskChange), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResource
			(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResourceById(
				workflowProcessReferenceResource.Id, nsName, token, useHttps);
		}
		
		public void ClearServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResourceById
			(Guid workflowProcessReferenceResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Clears every linked change: reads them, then breaks all their ids in one call.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskChange[] resources = GetServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResourceById(
				workflowProcessReferenceResourceId, nsName, token, useHttps);

			// A null or empty result skips BreakAssociation.
			if (resources != null && resources.Length > 0)
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResource"), workflowProcessReferenceResourceId, ServiceHelper.BuildGuidsFromResources(resources));
		}
		
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResource
			(ServiceDeskChange[] serviceDeskChangesAffectingResource, WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Builds ids from the given changes and forwards them.
			RemoveServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResourceById(
				ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), workflowProcessReferenceResource.Id, nsName, token, useHttps);
		}
		
		public void RemoveServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResourceById
			(Guid[] serviceDeskChangesAffectingResourceIds, Guid workflowProcessReferenceResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Breaks only the listed ids, without reading current links first.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Null or empty input makes no service call.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResource"), workflowProcessReferenceResourceId, serviceDeskChangesAffectingResourceIds);
		}
		
		public void SetServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResource
			(WorkflowProcessReferenceResource workflowProcessReferenceResource, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResourceById(
				workflowProcessReferenceResource.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces all linked changes with childId alone, by clearing before forming.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResourceById
			(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Clear must come first; otherwise the new link would be broken along with the old
			// ones.
			ClearServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResourceById(
				parentId, nsName, token, useHttps);

			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForWorkflowProcessReferenceResource"), parentId, new Guid[]{childId});
		}
		// End RQ

		// Begin RQ for - ServiceDeskProblemsForWorkflowProcessReferenceResource
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProcessReferenceResource
					(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Forwards the object's Id; a null object throws NullReferenceException.
			return GetServiceDeskProblemsForWorkflowProcessReferenceResourceById
				(workflowProcessReferenceResource.Id, nsName, token, useHttps);
		}
		
		public ServiceDeskProblem[] GetServiceDeskProblemsForWorkflowProcessReferenceResourceById
				(Guid workflowProcessReferenceResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns every linked problem, cast to ServiceDeskProblem[], with no filtering.
			return (ServiceDeskProblem[])
				ServiceHelper.GetAssociatedResourcesForParent(
					workflowProcessReferenceResourceId, "ServiceDeskProblemsForWorkflowProcessReferenceResource", typeof(WorkflowProcessReferenceResource), typeof(ServiceDeskProblem), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskProblemsForWorkflowProcessReferenceResource
			(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForWorkflowProcessReferenceResourceById(
				workflowProcessReferenceResource.Id, nsName, token, useHttps);
		}
		
		public void ClearServiceDeskProblemsForWorkflowProcessReferenceResourceById
			(Guid workflowProcessReferenceResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Reads the linked problems and breaks all of them in one BreakAssociation call.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskProblem[] resources = GetServiceDeskProblemsForWorkflowProcessReferenceResourceById(
				workflowProcessReferenceResourceId, nsName, token, useHttps);

			// Skips the service call when nothing is linked.
			if (resources != null && resources.Length > 0)
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProcessReferenceResource"), workflowProcessReferenceResourceId, ServiceHelper.BuildGuidsFromResources(resources));
		}
		
		public void RemoveServiceDeskProblemsForWorkflowProcessReferenceResource
			(ServiceDeskProblem[] serviceDeskProblems, WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Converts the given problems to ids with BuildGuidsFromResources.
			RemoveServiceDeskProblemsForWorkflowProcessReferenceResourceById(
				ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), workflowProcessReferenceResource.Id, nsName, token, useHttps);
		}
		
		public void RemoveServiceDeskProblemsForWorkflowProcessReferenceResourceById
			(Guid[] serviceDeskProblemsIds, Guid workflowProcessReferenceResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Removes only the named problems; others stay linked.
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id array is a no-op.
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
				rms.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProcessReferenceResource"), workflowProcessReferenceResourceId, serviceDeskProblemsIds);
		}
		
		public void SetServiceDeskProblemsForWorkflowProcessReferenceResource
			(WorkflowProcessReferenceResource workflowProcessReferenceResource, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForWorkflowProcessReferenceResourceById(
				workflowProcessReferenceResource.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Leaves exactly one problem linked: the current set is cleared, then childId is formed.
		/// </summary>
		public void SetServiceDeskProblemsForWorkflowProcessReferenceResourceById
			(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rms = ServiceHelper.GetService(nsName, token, useHttps);

			// Clearing first is what turns this into a replace rather than an add.
			ClearServiceDeskProblemsForWorkflowProcessReferenceResourceById(
				parentId, nsName, token, useHttps);

			rms.FormAssociation(
				EnumHelper.GetGuidForEnum("ServiceDeskProblemsForWorkflowProcessReferenceResource"), parentId, new Guid[]{childId});
		}
		// End RQ

		// Begin RQ for - IsInstalledForWorkflowProcessReferenceResource
		public InventoryRule GetIsInstalledForWorkflowProcessReferenceResource
					(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Forwards the object's Id to the single-rule lookup.
			return GetIsInstalledForWorkflowProcessReferenceResourceById
				(workflowProcessReferenceResource.Id, nsName, token, useHttps);
		}
		
		public InventoryRule GetIsInstalledForWorkflowProcessReferenceResourceById
				(Guid workflowProcessReferenceResourceId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The name string must equal the one this link uses with EnumHelper.GetGuidForEnum
			// wherever it is broken or formed.
			InventoryRule[] resources = (InventoryRule[])
				ServiceHelper.GetAssociatedResourcesForParent(
					workflowProcessReferenceResourceId, "IsInstalledForWorkflowProcessReferenceResource", typeof(WorkflowProcessReferenceResource), typeof(InventoryRule), nsName, token, useHttps);

			// Returns the rule at index 0, or null for an empty array.
			if (resources.Length > 0)
				return resources[0];
			return null;
		}
		
		public void ClearIsInstalledForWorkflowProcessReferenceResource
			(WorkflowProcessReferenceResource workflowProcessReferenceResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Forwards the object's Id; the object must not be null.
			ClearIsInstalledForWorkflowProcessReferenceResourceById(
				workflowProcessReferenceResource.Id, nsName, token, useHttps);
		}
		
		// End RQ

		#endregion
	}
}
