/*
 * Wraps a remote resource-model service so callers can read, link and unlink named associations
 * between resources, and can create, save and delete VARegistryItemType resources. Each public
 * method obtains its own service proxy from ServiceHelper using the namespace name, security token
 * and HTTPS flag, so no connection state is shared between calls. Overloads that take entities
 * only read their Id and forward to the matching ById method. Every Set first runs the matching
 * Clear, which reads the current links and breaks them, then forms the new link. Each association
 * is named by a string that is used both to look links up and to get the association GUID.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	public partial class ResourceService
	{
		#region Generated Methods For Association Attributes (One to One)
		/// <summary>
		/// Takes two remote round trips: it reads the current rule through the one-to-one getter,
		/// then breaks only that rule's link. When no rule is linked, no break request is sent.
		/// </summary>
		public void ClearIsApplicableForUserTaskDelegationById(Guid userTaskDelegationId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token,useHttps);
			InventoryRule ira = this.GetIsApplicableForUserTaskDelegationById(userTaskDelegationId,  nsName, token, useHttps);
			if (ira != null)  {
				// The association GUID comes from EnumHelper using the same name string that the
				// lookup passes to ServiceHelper, so both strings must stay identical for reads
				// and writes to target the same association.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUserTaskDelegation"), userTaskDelegationId, new Guid[] { ira.Id });
			}
		}
		/// <summary>
		/// Reads Id from both arguments, so neither may be null; a null argument throws
		/// NullReferenceException before any service call.
		/// </summary>
		public void SetIsApplicableForUserTaskDelegation(UserTaskDelegation userTaskDelegation, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsApplicableForUserTaskDelegationById(userTaskDelegation.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// The parent is the delegation and the child is the inventory rule. The service proxy
		/// fetched here is used only for the final FormAssociation, because the Clear call fetches
		/// its own.
		/// </summary>
		public void SetIsApplicableForUserTaskDelegationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token,useHttps);
			//clear it first to get rid of potenial 1t1 violations
			ClearIsApplicableForUserTaskDelegationById(parentId, nsName, token, useHttps);
			// Clear and form are separate remote calls. If forming the link fails after the clear
			// has succeeded, the delegation is left with no linked rule.
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUserTaskDelegation"), parentId, new Guid[] { childId });
		}
		#endregion
		#region Generated Methods For Association Attributes (One to Many)
		public ServiceDeskIncident[] GetServiceDeskIncidentsForUserTaskDelegation(UserTaskDelegation userTaskDelegation, string nsName, ProxySecurityToken token,bool useHttps)
		{
			return this.GetServiceDeskIncidentsForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The helper returns the linked incidents for the named association, and the result is
		/// cast to ServiceDeskIncident[]. That cast only succeeds when the runtime array type
		/// matches.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForUserTaskDelegationById(Guid userTaskDelegationId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(userTaskDelegationId, "ServiceDeskIncidentsForUserTaskDelegation", typeof(LorveTra.UserTaskDelegation), typeof(LorveTra.ServiceDeskIncident), nsName, token, useHttps);
		}

		public void ClearServiceDeskIncidentsForUserTaskDelegation(UserTaskDelegation userTaskDelegation, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.ClearServiceDeskIncidentsForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks every incident currently associated: it fetches them, turns them into a GUID
		/// array and breaks them all in one BreakAssociation call. When the fetch gives null or an
		/// empty array, nothing is sent.
		/// </summary>
		public void ClearServiceDeskIncidentsForUserTaskDelegationById(Guid userTaskDelegationId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] prr = GetServiceDeskIncidentsForUserTaskDelegationById(userTaskDelegationId, nsName, token, useHttps);
			if (prr != null && prr.Length > 0) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUserTaskDelegation"), userTaskDelegationId, ServiceHelper.BuildGuidsFromResources(prr));
			}
		}

		/// <summary>
		/// Turns the incident entities into their GUIDs with BuildGuidsFromResources and then
		/// unlinks only those, leaving other linked incidents in place.
		/// </summary>
		public void RemoveServiceDeskIncidentsForUserTaskDelegation(ServiceDeskIncident[] serviceDeskIncidents, UserTaskDelegation userTaskDelegation, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.RemoveServiceDeskIncidentsForUserTaskDelegationById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), userTaskDelegation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only the listed ids are unlinked. A null or empty array sends no request, although a
		/// service proxy is still obtained.
		/// </summary>
		public void RemoveServiceDeskIncidentsForUserTaskDelegationById(Guid[] serviceDeskIncidentsIds, Guid userTaskDelegationId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUserTaskDelegation"), userTaskDelegationId, serviceDeskIncidentsIds);
			}
		}

		/// <summary>
		/// Despite the plural name, it takes one incident and links only that one.
		/// </summary>
		public void SetServiceDeskIncidentsForUserTaskDelegation(UserTaskDelegation userTaskDelegation, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.SetServiceDeskIncidentsForUserTaskDelegationById(userTaskDelegation.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the whole set rather than adding to it. For example, if incidents A and B are
		/// linked and C is set, the clear breaks A and B and then C is linked, leaving just {C}.
		/// </summary>
		public void SetServiceDeskIncidentsForUserTaskDelegationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForUserTaskDelegationById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUserTaskDelegation"), parentId, new Guid[] { childId });
		}
		#endregion
		#region Generated Methods For Association Attributes (One to One)
		public InventoryRule GetIsUpgradableForUserTaskDelegation(UserTaskDelegation userTaskDelegation, string nsName, ProxySecurityToken token,bool useHttps)
		{
			return this.GetIsUpgradableForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reduces the association array to a single rule: [R1] gives R1 and an empty array gives
		/// null. If more than one rule were linked, only the first element would be returned.
		/// </summary>
		public InventoryRule GetIsUpgradableForUserTaskDelegationById(Guid userTaskDelegationId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			InventoryRule[] retVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(userTaskDelegationId, "IsUpgradableForUserTaskDelegation", typeof(LorveTra.UserTaskDelegation), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
			if (retVal.Length > 0) {
				return retVal[0];
			}
			return null;
		}

		public void ClearIsUpgradableForUserTaskDelegation(UserTaskDelegation userTaskDelegation, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.ClearIsUpgradableForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same pattern as the IsApplicable clear: it looks up the single linked rule and breaks it
		/// only when one exists.
		/// </summary>
		public void ClearIsUpgradableForUserTaskDelegationById(Guid userTaskDelegationId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token,useHttps);
			InventoryRule ira = this.GetIsUpgradableForUserTaskDelegationById(userTaskDelegationId,  nsName, token, useHttps);
			if (ira != null)  {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForUserTaskDelegation"), userTaskDelegationId, new Guid[] { ira.Id });
			}
		}
		/// <summary>
		/// Both arguments are dereferenced for their Id values, so neither may be null.
		/// </summary>
		public void SetIsUpgradableForUserTaskDelegation(UserTaskDelegation userTaskDelegation, InventoryRule isUpgradable, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.SetIsUpgradableForUserTaskDelegationById(userTaskDelegation.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Because the old link is cleared before the new one is formed, setting the same rule
		/// twice ends with that rule linked once.
		/// </summary>
		public void SetIsUpgradableForUserTaskDelegationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token,useHttps);
			//clear it first to get rid of potenial 1t1 violations
			ClearIsUpgradableForUserTaskDelegationById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForUserTaskDelegation"), parentId, new Guid[] { childId });
		}
		#endregion
		#region Generated Methods For Association Attributes (One to Many)
		public InventoryRule[] GetDefaultPackagePolicyForUserTaskDelegation(UserTaskDelegation userTaskDelegation, string nsName, ProxySecurityToken token,bool useHttps)
		{
			return this.GetDefaultPackagePolicyForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The default package policy is one-to-many, so unlike IsUpgradable this returns every
		/// linked InventoryRule as an array instead of the first one or null.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForUserTaskDelegationById(Guid userTaskDelegationId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(userTaskDelegationId, "DefaultPackagePolicyForUserTaskDelegation", typeof(LorveTra.UserTaskDelegation), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
		}

		public void ClearDefaultPackagePolicyForUserTaskDelegation(UserTaskDelegation userTaskDelegation, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.ClearDefaultPackagePolicyForUserTaskDelegationById(userTaskDelegation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all linked policy rules in one request, and only when at least one is linked.
		/// </summary>
		public void ClearDefaultPackagePolicyForUserTaskDelegationById(Guid userTaskDelegationId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] prr = GetDefaultPackagePolicyForUserTaskDelegationById(userTaskDelegationId, nsName, token, useHttps);
			if (prr != null && prr.Length > 0) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUserTaskDelegation"), userTaskDelegationId, ServiceHelper.BuildGuidsFromResources(prr));
			}
		}

		/// <summary>
		/// Removes only the given policy rules; rules not in the array stay linked.
		/// </summary>
		public void RemoveDefaultPackagePolicyForUserTaskDelegation(InventoryRule[] defaultPackagePolicy, UserTaskDelegation userTaskDelegation, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.RemoveDefaultPackagePolicyForUserTaskDelegationById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), userTaskDelegation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A null or empty id array results in no BreakAssociation request.
		/// </summary>
		public void RemoveDefaultPackagePolicyForUserTaskDelegationById(Guid[] defaultPackagePolicyIds, Guid userTaskDelegationId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUserTaskDelegation"), userTaskDelegationId, defaultPackagePolicyIds);
			}
		}

		public void SetDefaultPackagePolicyForUserTaskDelegation(UserTaskDelegation userTaskDelegation, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.SetDefaultPackagePolicyForUserTaskDelegationById(userTaskDelegation.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Setting a policy clears all existing policy rules first. For example, rules P1 and P2
		/// set to P3 leave only P3 linked, so adding a rule this way also drops the others.
		/// </summary>
		public void SetDefaultPackagePolicyForUserTaskDelegationById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token,useHttps);
			ClearDefaultPackagePolicyForUserTaskDelegationById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUserTaskDelegation"), parentId, new Guid[] { childId });
		}
		#endregion
		#region Generated Methods For Instantiable Resource VARegistryItemType
		/// <summary>
		/// The fetchDataWith array chooses which data classes the helper loads for each resource,
		/// and the result is cast to VARegistryItemType[].
		/// </summary>
		public VARegistryItemType[]	GetVARegistryItemTypeByIds(Guid[] ids, VARegistryItemTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token,bool useHttps)
		{
			return (VARegistryItemType[])ServiceHelper.GetResourcesById(ids,  fetchDataWith, typeof(LorveTra.VARegistryItemType), nsName, token,useHttps);
		}
		/// <summary>
		/// Loads every resource of this type in the namespace, with the data classes chosen by
		/// fetchDataWith.
		/// </summary>
		public VARegistryItemType[]	GetAllVARegistryItemTypes(VARegistryItemTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token,bool useHttps)
		{
			return (VARegistryItemType[])ServiceHelper.GetAllResourcesOfType(typeof(LorveTra.VARegistryItemType), fetchDataWith, nsName, token,useHttps);
		}
		/// <summary>
		/// Acts as an upsert: an unsaved object is first created on the server and given its
		/// identity, and then its attributes are written with SaveResource.
		/// </summary>
		public Guid SaveVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token,useHttps);
			// Guid.Empty marks an object that has never been stored, so only then is a server
			// resource created from its Name and Description.
			if (vARegistryItemType.Id.Equals(Guid.Empty)) {
				VARegistryItemType newvARegistryItemType = (VARegistryItemType)ServiceHelper.CreateResource(vARegistryItemType.Name, vARegistryItemType.Description, typeof(LorveTra.VARegistryItemType), nsName, token,useHttps);
				// The server-assigned Id, owner namespace, creation date and creator are copied
				// back onto the caller's object. A second Save then sees a non-empty Id and skips
				// creation. The Id is written through SetProtectedInfo under the member name
				// "_id".
				vARegistryItemType.SetProtectedInfo("_id", newvARegistryItemType.Id);
				vARegistryItemType.OwnerNSGUID = newvARegistryItemType.OwnerNSGUID;
				vARegistryItemType.CreateDate = newvARegistryItemType.CreateDate;
				vARegistryItemType.CreatedBy = newvARegistryItemType.CreatedBy;			
			}
			// This data is built after the Id copy, so for a new object it carries the newly
			// created GUID.
			ResourceData rd = ServiceHelper.CreateResourceDataFromResource(vARegistryItemType);
			global::System.Collections.ArrayList classArr = new global::System.Collections.ArrayList();

			rd.ClassData = (DataClassData[])classArr.ToArray(typeof(DataClassData));
			// A failed save is rethrown as a general Exception whose message holds the type name
			// and Id, with the service error as the inner exception. For a new object the resource
			// has already been created by then, so the Id in the message is the new one.
			try {
				svc.SaveResource(rd);
			} catch (Exception ex2) {
				throw new Exception("Error saving resource: " + "VARegistryItemType" + " - " + vARegistryItemType.Id, ex2);
			}

			// Dirty flags are reset only after SaveResource returns; when it throws, the object
			// keeps its dirty state.
			vARegistryItemType.ClearDirtyAttributes();
			// The returned GUID is read from the ResourceData that was sent, which holds the
			// object's Id at that time.
			return rd.ResourceGUID;
		}
		public void DeleteVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.DeleteVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sends only a DeleteResource call for the given id; no association methods are called
		/// here first.
		/// </summary>
		public void DeleteVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			svc.DeleteResource(vARegistryItemTypeId);
		}
		#endregion
		#region Generated Methods For Association Attributes (One to Many)
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token,bool useHttps)
		{
			return this.GetServiceDeskChangesAffectingResourceForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every change linked to the registry item type under the named association, cast
		/// to ServiceDeskChange[].
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(vARegistryItemTypeId, "ServiceDeskChangesAffectingResourceForVARegistryItemType", typeof(LorveTra.VARegistryItemType), typeof(LorveTra.ServiceDeskChange), nsName, token, useHttps);
		}

		public void ClearServiceDeskChangesAffectingResourceForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches all linked changes and breaks them together, skipping the request when the fetch
		/// gives null or an empty array.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] prr = GetServiceDeskChangesAffectingResourceForVARegistryItemTypeById(vARegistryItemTypeId, nsName, token, useHttps);
			if (prr != null && prr.Length > 0) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVARegistryItemType"), vARegistryItemTypeId, ServiceHelper.BuildGuidsFromResources(prr));
			}
		}

		/// <summary>
		/// Converts the given change entities to GUIDs and unlinks only those.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForVARegistryItemType(ServiceDeskChange[] serviceDeskChangesAffectingResource, VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.RemoveServiceDeskChangesAffectingResourceForVARegistryItemTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A null or empty id array means nothing is sent to the service.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForVARegistryItemTypeById(Guid[] serviceDeskChangesAffectingResourceIds, Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVARegistryItemType"), vARegistryItemTypeId, serviceDeskChangesAffectingResourceIds);
			}
		}

		public void SetServiceDeskChangesAffectingResourceForVARegistryItemType(VARegistryItemType vARegistryItemType, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.SetServiceDeskChangesAffectingResourceForVARegistryItemTypeById(vARegistryItemType.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears every linked change before linking childId, so after this call exactly one change
		/// is associated. For example, {X, Y} set to Z becomes {Z}.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForVARegistryItemTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskChangesAffectingResourceForVARegistryItemTypeById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVARegistryItemType"), parentId, new Guid[] { childId });
		}
		#endregion
		#region Generated Methods For Association Attributes (One to Many)
		public ServiceDeskProblem[] GetServiceDeskProblemsForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token,bool useHttps)
		{
			return this.GetServiceDeskProblemsForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns all problems linked to the registry item type under the named association.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(vARegistryItemTypeId, "ServiceDeskProblemsForVARegistryItemType", typeof(LorveTra.VARegistryItemType), typeof(LorveTra.ServiceDeskProblem), nsName, token, useHttps);
		}

		public void ClearServiceDeskProblemsForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.ClearServiceDeskProblemsForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches all linked problems and breaks them in one request; with none linked, no request
		/// is made.
		/// </summary>
		public void ClearServiceDeskProblemsForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] prr = GetServiceDeskProblemsForVARegistryItemTypeById(vARegistryItemTypeId, nsName, token, useHttps);
			if (prr != null && prr.Length > 0) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVARegistryItemType"), vARegistryItemTypeId, ServiceHelper.BuildGuidsFromResources(prr));
			}
		}

		public void RemoveServiceDeskProblemsForVARegistryItemType(ServiceDeskProblem[] serviceDeskProblems, VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.RemoveServiceDeskProblemsForVARegistryItemTypeById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks only the listed problem ids, and does nothing when the array is null or empty.
		/// </summary>
		public void RemoveServiceDeskProblemsForVARegistryItemTypeById(Guid[] serviceDeskProblemsIds, Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVARegistryItemType"), vARegistryItemTypeId, serviceDeskProblemsIds);
			}
		}

		public void SetServiceDeskProblemsForVARegistryItemType(VARegistryItemType vARegistryItemType, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.SetServiceDeskProblemsForVARegistryItemTypeById(vARegistryItemType.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears all linked problems first, so setting one problem leaves it as the only link.
		/// </summary>
		public void SetServiceDeskProblemsForVARegistryItemTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForVARegistryItemTypeById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVARegistryItemType"), parentId, new Guid[] { childId });
		}
		#endregion
		#region Generated Methods For Association Attributes (One to One)
		public InventoryRule GetIsInstalledForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token,bool useHttps)
		{
			return this.GetIsInstalledForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the first linked rule or null. For example, an empty association gives null, so
		/// callers must check the result before use.
		/// </summary>
		public InventoryRule GetIsInstalledForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			InventoryRule[] retVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(vARegistryItemTypeId, "IsInstalledForVARegistryItemType", typeof(LorveTra.VARegistryItemType), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
			if (retVal.Length > 0) {
				return retVal[0];
			}
			return null;
		}

		public void ClearIsInstalledForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.ClearIsInstalledForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the installed-rule link only when the lookup found one, taking one read and at
		/// most one write.
		/// </summary>
		public void ClearIsInstalledForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token,useHttps);
			InventoryRule ira = this.GetIsInstalledForVARegistryItemTypeById(vARegistryItemTypeId,  nsName, token, useHttps);
			if (ira != null)  {
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVARegistryItemType"), vARegistryItemTypeId, new Guid[] { ira.Id });
			}
		}
		public void SetIsInstalledForVARegistryItemType(VARegistryItemType vARegistryItemType, InventoryRule isInstalled, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.SetIsInstalledForVARegistryItemTypeById(vARegistryItemType.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Parent is the registry item type and child is the rule. Both the clear and the form use
		/// the IsInstalledForVARegistryItemType name.
		/// </summary>
		public void SetIsInstalledForVARegistryItemTypeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token,useHttps);
			//clear it first to get rid of potenial 1t1 violations
			ClearIsInstalledForVARegistryItemTypeById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVARegistryItemType"), parentId, new Guid[] { childId });
		}
		#endregion
		#region Generated Methods For Association Attributes (One to One)
		public InventoryRule GetIsApplicableForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token,bool useHttps)
		{
			return this.GetIsApplicableForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Like the other one-to-one getters, it returns retVal[0] when any rule is linked and
		/// otherwise null.
		/// </summary>
		public InventoryRule GetIsApplicableForVARegistryItemTypeById(Guid vARegistryItemTypeId, string nsName, ProxySecurityToken token,bool useHttps)
		{
			InventoryRule[] retVal = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(vARegistryItemTypeId, "IsApplicableForVARegistryItemType", typeof(LorveTra.VARegistryItemType), typeof(LorveTra.InventoryRule), nsName, token, useHttps);
			if (retVal.Length > 0) {
				return retVal[0];
			}
			return null;
		}

		/// <summary>
		/// Reads only the Id of the given object, so it must not be null, and passes it to the ById
		/// form.
		/// </summary>
		public void ClearIsApplicableForVARegistryItemType(VARegistryItemType vARegistryItemType, string nsName, ProxySecurityToken token,bool useHttps)
		{
			this.ClearIsApplicableForVARegistryItemTypeById(vARegistryItemType.Id, nsName, token, useHttps);
		}
		#endregion
	}
}
