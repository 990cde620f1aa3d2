using System;
using System.Collections;
using System.Resources;
using JalteZa.Components.Default.ClientWorkflow.Model;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	///   <para>Service class for managing resources</para>
	/// </summary>
	public partial class ResourceService
	{
		// <RESOURCE_SERVICE_METHODS>
		/// <summary>
		/// Retrieves the list of associated ServiceDeskIncident from User UUID for the ServiceDeskIncidentsForUser resource association.
		/// </summary>
		/// <param name="userId">The UUID of the User for which to load the associated ServiceDeskIncident's.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated ServiceDeskIncident objects</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForUserById(Guid userId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The type names are built as plain "LorveTra.User" and
			// "LorveTra.ServiceDeskIncident". Type.GetType with no assembly part looks only in the
			// calling assembly and mscorlib, and returns null if it finds neither. So these types
			// must live in the same assembly as this service.
			return (ServiceDeskIncident[]) (ServiceHelper.GetAssociatedResourcesForParent(userId, "ServiceDeskIncidentsForUser", Type.GetType("" + "LorveTra" + ".User"), Type.GetType("" + "LorveTra" + ".ServiceDeskIncident"), nsName, token, useHttps));
		}


		/// <summary>
		/// Removes all instances of the ServiceDeskIncidentsForUser association from the User.
		/// </summary>
		/// <param name="user">The User for which to remove all instances of the ServiceDeskIncidentsForUser association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearServiceDeskIncidentsForUser(global::LorveTra.User user, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// A null user throws NullReferenceException here, before any server call is made. The
			// same holds for every overload below that takes an object instead of a UUID.
			ClearServiceDeskIncidentsForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all instances of the ServiceDeskIncidentsForUser association from the from User UUID.
		/// </summary>
		/// <param name="userId">The UUID of the User for which to remove all instances of the ServiceDeskIncidentsForUser association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearServiceDeskIncidentsForUserById(Guid userId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// This service instance is used only for the break. The lookup below opens its own
			// connection through GetServiceDeskIncidentsForUserById.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Load the associated ServiceDeskIncident.
			global::LorveTra.ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForUserById(userId, nsName, token, useHttps);

			// If there are any resources associated, break the association.
			if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
			{
				// The break is sent only when at least one incident was found. An empty or null
				// lookup makes no server call, so clearing a user with no incidents does nothing.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUser"), userId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}

		/// <summary>
		/// Removes the specified ServiceDeskIncidents from the User.
		/// </summary>
		/// <param name="serviceDeskIncidents">The ServiceDeskIncidents to remove</param>
		/// <param name="user">The User from which to remove the specified ServiceDeskIncidents for the ServiceDeskIncidentsForUser association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void RemoveServiceDeskIncidentsForUser(ServiceDeskIncident[] serviceDeskIncidents, global::LorveTra.User user, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// BuildGuidsFromResources runs before the UUID overload sees the ids. A null or empty
			// incident array therefore ends up as a no-op only if that helper passes null or empty
			// through.
			RemoveServiceDeskIncidentsForUserById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the specified ServiceDeskIncidents from the from User UUID.
		/// </summary>
		/// <param name="serviceDeskIncidentsIds">The ServiceDeskIncidents UUID to remove</param>
		/// <param name="userId">The UUID of the User from which to remove the specified ServiceDeskIncidents for the ServiceDeskIncidentsForUser association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void RemoveServiceDeskIncidentsForUserById(Guid[] serviceDeskIncidentsIds, Guid userId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The service is obtained even when no ids are given, so a bad namespace or token can
			// still fail the call for an empty list.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// If there are any ids given, break the association.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				// Only the given ids are unlinked. Other incidents on the same user keep their
				// links.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUser"), userId, serviceDeskIncidentsIds);
			}
		}

		/// <summary>
		/// Sets the specified ServiceDeskIncident on the User.
		/// </summary>
		/// <param name="serviceDeskIncidents">The ServiceDeskIncident to associate.</param>
		/// <param name="user">The User on which to set the ServiceDeskIncident for the ServiceDeskIncidentsForUser association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any ServiceDeskIncidents currently associated with the User by the ServiceDeskIncidentsForUser association to be removed in addition to setting the specified ServiceDeskIncident as the only ServiceDeskIncident on this association</remarks>
		public void SetServiceDeskIncidentsForUser(global::LorveTra.User user, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Both the user and the incident must be non-null, because only their Ids are
			// forwarded.
			SetServiceDeskIncidentsForUserById(user.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the specified ServiceDeskIncident on the from User UUID.
		/// </summary>
		/// <param name="parentId">The UUID of the User on which to set the ServiceDeskIncident for the ServiceDeskIncidentsForUser association.</param>
		/// <param name="childId">The ServiceDeskIncident UUID to associate.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any ServiceDeskIncidents currently associated with the User by the ServiceDeskIncidentsForUser association to be removed in addition to setting the specified ServiceDeskIncident as the only ServiceDeskIncident on this association</remarks>
		public void SetServiceDeskIncidentsForUserById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Set is two separate server calls: a clear, then a form. They are not atomic. If
			// FormAssociation fails after the clear succeeds, the user is left with no incident on
			// this association.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear any existing associations before forming the association.
			ClearServiceDeskIncidentsForUserById(parentId, nsName, token, useHttps);
			// Forming after the clear leaves childId as the only incident on
			// ServiceDeskIncidentsForUser. If childId was already linked, it is first broken by
			// the clear and then formed again.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUser"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Retrieves the list of associated IsUpgradable from User User for the IsUpgradableForUser resource association.
		/// </summary>
		/// <param name="user">The User for which to load the associated IsUpgradable's.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated IsUpgradable</returns>
		public InventoryRule GetIsUpgradableForUser(global::LorveTra.User user, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Returns null when no IsUpgradable rule is linked, so callers must check for null.
			return GetIsUpgradableForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieves the list of associated IsUpgradable from User UUID for the IsUpgradableForUser resource association.
		/// </summary>
		/// <param name="userId">The UUID of the User for which to load the associated IsUpgradable.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated InventoryRule objects</returns>
		public InventoryRule GetIsUpgradableForUserById(Guid userId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The association is read as a list even though this method exposes a single rule. Any
			// extra linked rules are ignored here.
			InventoryRule[] allAssociated = (InventoryRule[]) (ServiceHelper.GetAssociatedResourcesForParent(userId, "IsUpgradableForUser", Type.GetType("" + "LorveTra" + ".User"), Type.GetType("" + "LorveTra" + ".InventoryRule"), nsName, token, useHttps));
			// The result is dereferenced without a null check, so this code relies on the helper
			// returning an array, possibly empty, rather than null.
			if (allAssociated.Length > 0)
			{
				// When several rules are linked, the one returned is whichever the helper lists
				// first. No other ordering is applied.
				return allAssociated[0];
			}
			// Null here means "no rule linked", not that the lookup failed.
			return null;
		}


		/// <summary>
		/// Removes the IsUpgradableForUser association from the User.
		/// </summary>
		/// <param name="user">The User for which to remove the IsUpgradableForUser association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearIsUpgradableForUser(global::LorveTra.User user, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// A null user throws NullReferenceException here, before any server call is made.
			ClearIsUpgradableForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the IsUpgradableForUser association from User UUID.
		/// </summary>
		/// <param name="userId">The UUID of the User for which to remove all instances of the IsUpgradableForUser association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearIsUpgradableForUserById(Guid userId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// This service instance is used only for the break. The lookup below opens its own
			// connection.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the first linked rule is found, because GetIsUpgradableForUserById returns a
			// single element. With two rules linked, one clear removes just one, and the other
			// stays until the next clear.
			InventoryRule isUpgradable = GetIsUpgradableForUserById(userId, nsName, token, useHttps);

			// No rule linked means no server call is made.
			if (isUpgradable != null)
			{
				// The single-element array matches the multi-id signature of BreakAssociation.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForUser"), userId, new Guid[] { isUpgradable.Id });
			}
		}

		/// <summary>
		/// Sets the specified IsUpgradable on the User.
		/// </summary>
		/// <param name="isUpgradable">The InventoryRule to associate.</param>
		/// <param name="user">The User on which to set the IsUpgradable for the IsUpgradableForUser association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any IsUpgradable currently associated with the User by the IsUpgradableForUser association to be removed in addition to setting the 
		///          specified IsUpgradable as the only IsUpgradable on this association</remarks>
		public void SetIsUpgradableForUser(global::LorveTra.User user, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Both the user and the rule must be non-null, because only their Ids are forwarded.
			SetIsUpgradableForUserById(user.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the specified IsUpgradable on the User.
		/// </summary>
		/// <param name="parentId">The UUID of the User on which to set the InventoryRule for the IsUpgradableForUser association.</param>
		/// <param name="childId">The UUID of the InventoryRule to associate.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any IsUpgradable currently associated with the User by the IsUpgradableForUser association to be removed in addition to setting the    specified IsUpgradable as the only IsUpgradable on this association</remarks>
		public void SetIsUpgradableForUserById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The clear and the form are separate server calls. A failure in FormAssociation
			// leaves the user with no IsUpgradable rule.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear any existing associations before forming the association.
			ClearIsUpgradableForUserById(parentId, nsName, token, useHttps);
			// The clear above removes only the first linked rule, so this association ends with
			// one rule only if at most one was linked beforehand.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForUser"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Retrieves the list of associated DefaultPackagePolicy from User User for the DefaultPackagePolicyForUser resource association.
		/// </summary>
		/// <param name="user">The User for which to load the associated DefaultPackagePolicy's.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated DefaultPackagePolicy objects</returns>
		public InventoryRule[] GetDefaultPackagePolicyForUser(global::LorveTra.User user, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Unlike IsUpgradable, this association is exposed as an array. Every linked rule is
			// returned.
			return GetDefaultPackagePolicyForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieves the list of associated DefaultPackagePolicy from User UUID for the DefaultPackagePolicyForUser resource association.
		/// </summary>
		/// <param name="userId">The UUID of the User for which to load the associated DefaultPackagePolicy's.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated DefaultPackagePolicy objects</returns>
		public InventoryRule[] GetDefaultPackagePolicyForUserById(Guid userId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Resolves "LorveTra.User" and "LorveTra.InventoryRule" through Type.GetType, so both
			// types must be in this assembly.
			return (InventoryRule[]) (ServiceHelper.GetAssociatedResourcesForParent(userId, "DefaultPackagePolicyForUser", Type.GetType("" + "LorveTra" + ".User"), Type.GetType("" + "LorveTra" + ".InventoryRule"), nsName, token, useHttps));
		}


		/// <summary>
		/// Removes all instances of the DefaultPackagePolicyForUser association from the User.
		/// </summary>
		/// <param name="user">The User for which to remove all instances of the DefaultPackagePolicyForUser association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearDefaultPackagePolicyForUser(global::LorveTra.User user, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// A null user throws NullReferenceException here, before any server call is made.
			ClearDefaultPackagePolicyForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all instances of the DefaultPackagePolicyForUser association from the from User UUID.
		/// </summary>
		/// <param name="userId">The UUID of the User for which to remove all instances of the DefaultPackagePolicyForUser association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearDefaultPackagePolicyForUserById(Guid userId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// This service instance is used only for the break. The lookup below opens its own
			// connection.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Load the associated DefaultPackagePolicy.
			global::LorveTra.InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForUserById(userId, nsName, token, useHttps);

			// If there are any resources associated, break the association.
			if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
			{
				// Every linked policy is broken in one call. When the lookup returns null or
				// empty, no server call is made.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUser"), userId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}

		/// <summary>
		/// Removes the specified DefaultPackagePolicy from the User.
		/// </summary>
		/// <param name="defaultPackagePolicy">The DefaultPackagePolicy to remove</param>
		/// <param name="user">The User from which to remove the specified DefaultPackagePolicy for the DefaultPackagePolicyForUser association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void RemoveDefaultPackagePolicyForUser(InventoryRule[] defaultPackagePolicy, global::LorveTra.User user, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The ids are built from the given rules. The policies are unlinked only from this
			// user and are not deleted.
			RemoveDefaultPackagePolicyForUserById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the specified DefaultPackagePolicy from the from User UUID.
		/// </summary>
		/// <param name="defaultPackagePolicyIds">The DefaultPackagePolicy UUID to remove</param>
		/// <param name="userId">The UUID of the User from which to remove the specified DefaultPackagePolicy for the DefaultPackagePolicyForUser association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void RemoveDefaultPackagePolicyForUserById(Guid[] defaultPackagePolicyIds, Guid userId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The service is obtained even for an empty id list.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// If there are any ids given, break the association.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				// Only the listed policy ids are unlinked from the user.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUser"), userId, defaultPackagePolicyIds);
			}
		}

		/// <summary>
		/// Sets the specified DefaultPackagePolicy on the User.
		/// </summary>
		/// <param name="defaultPackagePolicy">The DefaultPackagePolicy to associate.</param>
		/// <param name="user">The User on which to set the DefaultPackagePolicy for the DefaultPackagePolicyForUser association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any DefaultPackagePolicies currently associated with the User by the DefaultPackagePolicyForUser association to be removed in addition to setting the specified DefaultPackagePolicy as the only DefaultPackagePolicy on this association</remarks>
		public void SetDefaultPackagePolicyForUser(global::LorveTra.User user, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Both the user and the policy must be non-null, because only their Ids are forwarded.
			SetDefaultPackagePolicyForUserById(user.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the specified DefaultPackagePolicy on the from User UUID.
		/// </summary>
		/// <param name="parentId">The UUID of the User on which to set the DefaultPackagePolicy for the DefaultPackagePolicyForUser association.</param>
		/// <param name="childId">The DefaultPackagePolicy UUID to associate.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any DefaultPackagePolicies currently associated with the User by the DefaultPackagePolicyForUser association to be removed in addition to setting the specified DefaultPackagePolicy as the only DefaultPackagePolicy on this association</remarks>
		public void SetDefaultPackagePolicyForUserById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The clear and the form are not atomic. If the form fails, the user keeps no
			// DefaultPackagePolicy at all.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear any existing associations before forming the association.
			ClearDefaultPackagePolicyForUserById(parentId, nsName, token, useHttps);
			// After this call, childId is the only policy on DefaultPackagePolicyForUser.
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUser"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Retrieves UserTask's by the collection of ID's.
		/// </summary>
		/// <param name="ids">The collection of ID's</param>
		/// <param name="fetchDataWith">The data classes to fetch with the UserTask's</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The UserTask's</returns>
		public UserTask[] GetUserTaskByIds(Guid[] ids, UserTaskDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// fetchDataWith selects which data classes are loaded with each task. The result is
			// cast to UserTask[], so the helper must build an array of that exact runtime type.
			return (UserTask[]) (ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("" + "LorveTra" + ".UserTask"), nsName, token, useHttps));
		}


		/// <summary>
		/// Retrieve all UserTask's from the database.
		/// </summary>
		/// <param name="fetchDataWith">The data classes to fetch with the UserTask's</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The UserTask's</returns>
		public UserTask[] GetAllUserTasks(UserTaskDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Loads every UserTask the server holds in one call. The cost grows with the total
			// number of tasks and with the data classes requested in fetchDataWith.
			return (UserTask[]) (ServiceHelper.GetAllResourcesOfType(Type.GetType("" + "LorveTra" + ".UserTask"), fetchDataWith, nsName, token, useHttps));
		}

		/// <summary>
		/// Save a UserTask.
		/// </summary>
		/// <param name="userTask">The UserTask to save</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The id of the saved UserTask</returns>
		public Guid SaveUserTask(UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The service is obtained up front because it is needed for SaveResource below,
			// whether or not the task is new.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;
			// Guid.Empty is the marker for a task that does not yet exist on the server. Any other
			// Id is treated as an update to an existing resource.
			if (userTask.Id.Equals(Guid.Empty))
			{
				// Records that this call created the resource, so later steps can tell creation
				// from update.
				isNew = true;
				// If this is a new UserTask, create a Resource representing this UserTask in the workflow.
				UserTask refetchedUserTask = (UserTask) (ServiceHelper.CreateResource(userTask.Name, userTask.Description, Type.GetType("" + "LorveTra" + ".UserTask"), nsName, token, useHttps));
				// Copy the values assigned by the server onto the UserTask.
				userTask.SetProtectedInfo("_id", refetchedUserTask.Id);
				
				// The server-assigned owner is copied so that the save below does not send the
				// caller's unset value.
				userTask.OwnerNSGUID = refetchedUserTask.OwnerNSGUID;
				
				// The create date comes from the server, not the client clock.
				userTask.CreateDate = refetchedUserTask.CreateDate;
				
				// The creator is also copied from the server so that the object matches the stored
				// resource.
				userTask.CreatedBy = refetchedUserTask.CreatedBy;
			}

			// Create a resource data instance representing the resource to be saved.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(userTask);

			// Create a place to house the updated attributes.
			ArrayList classData = new ArrayList();

			// Create a place to house the instances to be deleted.
			ArrayList deletedInstances = new ArrayList();


			// Convert the dataClasses collection to a native DataClassData array for use in save.
			resourceData.ClassData = (DataClassData[]) classData.ToArray(typeof (DataClassData));

			// When the task is new, the resource already exists on the server at this point. A
			// failing save then leaves a created resource that holds only its name and
			// description.
			try
			{
				// Save the resource.
				service.SaveResource(resourceData);
			}
			catch (Exception e)
			{
				// The wrapped message names the resource type and the Id, which for a new task is
				// already the server-assigned Id. The original exception is kept as
				// InnerException.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "UserTask", userTask.Id), e);
			}

			// Clear any dirty flag on UserTask's attributes.
			userTask.ClearDirtyAttributes();

			// Dirty flags are cleared only when SaveResource returned without throwing. After a
			// failure they stay set, so a retry sends the same changes.
			if (isNew)
			{
				isNew = false;
				DataClassData dc = new DataClassData();
			}

			// Returns the GUID taken from resourceData. For a new task this is the Id the server
			// assigned during creation.
			return resourceData.ResourceGUID;
		}

		/// <summary>
		/// Deletes a UserTask.
		/// </summary>
		/// <param name="userTask">The UserTask to delete.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void DeleteUserTask(global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// A null userTask throws NullReferenceException before any server call is made.
			DeleteUserTaskById(userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes a UserTask.
		/// </summary>
		/// <param name="userTaskId">The UUID of the UserTask to delete.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void DeleteUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Deletion is by id only. No association cleanup is done here first, so any links the
			// server keeps are left to the server.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// An id that does not exist, or Guid.Empty, is passed to the server unchanged. How it
			// is handled depends on DeleteResource.
			service.DeleteResource(userTaskId);
		}

		/// <summary>
		/// Retrieves the list of associated AssignmentToUserTask from UserTask UserTask for the AssignmentToUserTaskForUserTask resource association.
		/// </summary>
		/// <param name="userTask">The UserTask for which to load the associated AssignmentToUserTask's.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated AssignmentToUserTask objects</returns>
		public UserTaskAssignment[] GetAssignmentToUserTaskForUserTask(global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// A null userTask throws NullReferenceException here.
			return GetAssignmentToUserTaskForUserTaskById(userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieves the list of associated AssignmentToUserTask from UserTask UUID for the AssignmentToUserTaskForUserTask resource association.
		/// </summary>
		/// <param name="userTaskId">The UUID of the UserTask for which to load the associated AssignmentToUserTask's.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated AssignmentToUserTask objects</returns>
		public UserTaskAssignment[] GetAssignmentToUserTaskForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Parent type "LorveTra.UserTask" and child type "LorveTra.UserTaskAssignment" must
			// both resolve in this assembly, or Type.GetType returns null.
			return (UserTaskAssignment[]) (ServiceHelper.GetAssociatedResourcesForParent(userTaskId, "AssignmentToUserTaskForUserTask", Type.GetType("" + "LorveTra" + ".UserTask"), Type.GetType("" + "LorveTra" + ".UserTaskAssignment"), nsName, token, useHttps));
		}


		/// <summary>
		/// Removes all instances of the AssignmentToUserTaskForUserTask association from the UserTask.
		/// </summary>
		/// <param name="userTask">The UserTask for which to remove all instances of the AssignmentToUserTaskForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearAssignmentToUserTaskForUserTask(global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// A null userTask throws NullReferenceException here.
			ClearAssignmentToUserTaskForUserTaskById(userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all instances of the AssignmentToUserTaskForUserTask association from the from UserTask UUID.
		/// </summary>
		/// <param name="userTaskId">The UUID of the UserTask for which to remove all instances of the AssignmentToUserTaskForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearAssignmentToUserTaskForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// This service instance is used only for the break. The lookup below opens its own
			// connection.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Load the associated AssignmentToUserTask.
			global::LorveTra.UserTaskAssignment[] assignmentToUserTask = GetAssignmentToUserTaskForUserTaskById(userTaskId, nsName, token, useHttps);

			// If there are any resources associated, break the association.
			if (assignmentToUserTask != null && assignmentToUserTask.Length > 0)
			{
				// Every assignment is broken in one call. An empty or null lookup makes no server
				// call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssignmentToUserTaskForUserTask"), userTaskId, ServiceHelper.BuildGuidsFromResources(assignmentToUserTask));
			}
		}

		/// <summary>
		/// Removes the specified AssignmentToUserTask from the UserTask.
		/// </summary>
		/// <param name="assignmentToUserTask">The AssignmentToUserTask to remove</param>
		/// <param name="userTask">The UserTask from which to remove the specified AssignmentToUserTask for the AssignmentToUserTaskForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void RemoveAssignmentToUserTaskForUserTask(UserTaskAssignment[] assignmentToUserTask, global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The assignments are unlinked from the task and are not deleted.
			RemoveAssignmentToUserTaskForUserTaskById(ServiceHelper.BuildGuidsFromResources(assignmentToUserTask), userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the specified AssignmentToUserTask from the from UserTask UUID.
		/// </summary>
		/// <param name="assignmentToUserTaskIds">The AssignmentToUserTask UUID to remove</param>
		/// <param name="userTaskId">The UUID of the UserTask from which to remove the specified AssignmentToUserTask for the AssignmentToUserTaskForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void RemoveAssignmentToUserTaskForUserTaskById(Guid[] assignmentToUserTaskIds, Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The service is obtained even for an empty id list.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// If there are any ids given, break the association.
			if (assignmentToUserTaskIds != null && assignmentToUserTaskIds.Length > 0)
			{
				// Only the listed assignment ids are unlinked. Other assignments on the task stay
				// linked.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("AssignmentToUserTaskForUserTask"), userTaskId, assignmentToUserTaskIds);
			}
		}

		/// <summary>
		/// Sets the specified AssignmentToUserTask on the UserTask.
		/// </summary>
		/// <param name="assignmentToUserTask">The AssignmentToUserTask to associate.</param>
		/// <param name="userTask">The UserTask on which to set the AssignmentToUserTask for the AssignmentToUserTaskForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any AssignmentToUserTasks currently associated with the UserTask by the AssignmentToUserTaskForUserTask association to be removed in addition to 
		///          setting the specified AssignmentToUserTask as the only AssignmentToUserTask on this association</remarks>
		public void SetAssignmentToUserTaskForUserTask(global::LorveTra.UserTask userTask, UserTaskAssignment assignmentToUserTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Both the task and the assignment must be non-null, because only their Ids are
			// forwarded.
			SetAssignmentToUserTaskForUserTaskById(userTask.Id, assignmentToUserTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the specified AssignmentToUserTask on the from UserTask UUID.
		/// </summary>
		/// <param name="parentId">The UUID of the UserTask on which to set the AssignmentToUserTask for the AssignmentToUserTaskForUserTask association.</param>
		/// <param name="childId">The AssignmentToUserTask UUID to associate.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any AssignmentToUserTasks currently associated with the UserTask by the AssignmentToUserTaskForUserTask association to be removed in addition to 
		///          setting the specified AssignmentToUserTask as the only AssignmentToUserTask on this association</remarks>
		public void SetAssignmentToUserTaskForUserTaskById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The clear and the form are separate calls. If the form fails, the task is left with
			// no assignment on this association.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear any existing associations before forming the association.
			ClearAssignmentToUserTaskForUserTaskById(parentId, nsName, token, useHttps);
			// After this call, childId is the only assignment on AssignmentToUserTaskForUserTask.
			service.FormAssociation(EnumHelper.GetGuidForEnum("AssignmentToUserTaskForUserTask"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Retrieves the list of associated DelegationToUserResourceAssociation from UserTask UserTask for the DelegationToUserResourceAssociationForUserTask resource association.
		/// </summary>
		/// <param name="userTask">The UserTask for which to load the associated DelegationToUserResourceAssociation's.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated DelegationToUserResourceAssociation objects</returns>
		public UserTaskDelegation[] GetDelegationToUserResourceAssociationForUserTask(global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// A null userTask throws NullReferenceException here.
			return GetDelegationToUserResourceAssociationForUserTaskById(userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieves the list of associated DelegationToUserResourceAssociation from UserTask UUID for the DelegationToUserResourceAssociationForUserTask resource association.
		/// </summary>
		/// <param name="userTaskId">The UUID of the UserTask for which to load the associated DelegationToUserResourceAssociation's.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated DelegationToUserResourceAssociation objects</returns>
		public UserTaskDelegation[] GetDelegationToUserResourceAssociationForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The child type resolved here is "LorveTra.UserTaskDelegation". The association name
			// itself is the string passed as the second argument.
			return (UserTaskDelegation[]) (ServiceHelper.GetAssociatedResourcesForParent(userTaskId, "DelegationToUserResourceAssociationForUserTask", Type.GetType("" + "LorveTra" + ".UserTask"), Type.GetType("" + "LorveTra" + ".UserTaskDelegation"), nsName, token, useHttps));
		}


		/// <summary>
		/// Removes all instances of the DelegationToUserResourceAssociationForUserTask association from the UserTask.
		/// </summary>
		/// <param name="userTask">The UserTask for which to remove all instances of the DelegationToUserResourceAssociationForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearDelegationToUserResourceAssociationForUserTask(global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// A null userTask throws NullReferenceException here.
			ClearDelegationToUserResourceAssociationForUserTaskById(userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all instances of the DelegationToUserResourceAssociationForUserTask association from the from UserTask UUID.
		/// </summary>
		/// <param name="userTaskId">The UUID of the UserTask for which to remove all instances of the DelegationToUserResourceAssociationForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearDelegationToUserResourceAssociationForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// This service instance is used only for the break. The lookup below opens its own
			// connection.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Load the associated DelegationToUserResourceAssociation.
			global::LorveTra.UserTaskDelegation[] delegationToUserResourceAssociation = GetDelegationToUserResourceAssociationForUserTaskById(userTaskId, nsName, token, useHttps);

			// If there are any resources associated, break the association.
			if (delegationToUserResourceAssociation != null && delegationToUserResourceAssociation.Length > 0)
			{
				// Every delegation is broken in one call. An empty lookup makes no server call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DelegationToUserResourceAssociationForUserTask"), userTaskId, ServiceHelper.BuildGuidsFromResources(delegationToUserResourceAssociation));
			}
		}

		/// <summary>
		/// Removes the specified DelegationToUserResourceAssociation from the UserTask.
		/// </summary>
		/// <param name="delegationToUserResourceAssociation">The DelegationToUserResourceAssociation to remove</param>
		/// <param name="userTask">The UserTask from which to remove the specified DelegationToUserResourceAssociation for the DelegationToUserResourceAssociationForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void RemoveDelegationToUserResourceAssociationForUserTask(UserTaskDelegation[] delegationToUserResourceAssociation, global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The delegations are unlinked from the task and are not deleted.
			RemoveDelegationToUserResourceAssociationForUserTaskById(ServiceHelper.BuildGuidsFromResources(delegationToUserResourceAssociation), userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the specified DelegationToUserResourceAssociation from the from UserTask UUID.
		/// </summary>
		/// <param name="delegationToUserResourceAssociationIds">The DelegationToUserResourceAssociation UUID to remove</param>
		/// <param name="userTaskId">The UUID of the UserTask from which to remove the specified DelegationToUserResourceAssociation for the DelegationToUserResourceAssociationForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void RemoveDelegationToUserResourceAssociationForUserTaskById(Guid[] delegationToUserResourceAssociationIds, Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The service is obtained even for an empty id list.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// If there are any ids given, break the association.
			if (delegationToUserResourceAssociationIds != null && delegationToUserResourceAssociationIds.Length > 0)
			{
				// Only the listed delegation ids are unlinked.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DelegationToUserResourceAssociationForUserTask"), userTaskId, delegationToUserResourceAssociationIds);
			}
		}

		/// <summary>
		/// Sets the specified DelegationToUserResourceAssociation on the UserTask.
		/// </summary>
		/// <param name="delegationToUserResourceAssociation">The DelegationToUserResourceAssociation to associate.</param>
		/// <param name="userTask">The UserTask on which to set the DelegationToUserResourceAssociation for the DelegationToUserResourceAssociationForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any DelegationToUserResourceAssociations currently associated with the UserTask by the DelegationToUserResourceAssociationForUserTask association to be removed in addition to 
		///          setting the specified DelegationToUserResourceAssociation as the only DelegationToUserResourceAssociation on this association</remarks>
		public void SetDelegationToUserResourceAssociationForUserTask(global::LorveTra.UserTask userTask, UserTaskDelegation delegationToUserResourceAssociation, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Both the task and the delegation must be non-null.
			SetDelegationToUserResourceAssociationForUserTaskById(userTask.Id, delegationToUserResourceAssociation.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the specified DelegationToUserResourceAssociation on the from UserTask UUID.
		/// </summary>
		/// <param name="parentId">The UUID of the UserTask on which to set the DelegationToUserResourceAssociation for the DelegationToUserResourceAssociationForUserTask association.</param>
		/// <param name="childId">The DelegationToUserResourceAssociation UUID to associate.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any DelegationToUserResourceAssociations currently associated with the UserTask by the DelegationToUserResourceAssociationForUserTask association to be removed in addition to 
		///          setting the specified DelegationToUserResourceAssociation as the only DelegationToUserResourceAssociation on this association</remarks>
		public void SetDelegationToUserResourceAssociationForUserTaskById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The clear and the form are not atomic. If the form fails, the task has no delegation
			// on this association.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear any existing associations before forming the association.
			ClearDelegationToUserResourceAssociationForUserTaskById(parentId, nsName, token, useHttps);
			// After this call, childId is the only delegation on
			// DelegationToUserResourceAssociationForUserTask.
			service.FormAssociation(EnumHelper.GetGuidForEnum("DelegationToUserResourceAssociationForUserTask"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Retrieves the list of associated ServiceDeskChange from UserTask UserTask for the ServiceDeskChangesAffectingResourceForUserTask resource association.
		/// </summary>
		/// <param name="userTask">The UserTask for which to load the associated ServiceDeskChange's.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated ServiceDeskChange objects</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForUserTask(global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// A null userTask throws NullReferenceException here.
			return GetServiceDeskChangesAffectingResourceForUserTaskById(userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieves the list of associated ServiceDeskChange from UserTask UUID for the ServiceDeskChangesAffectingResourceForUserTask resource association.
		/// </summary>
		/// <param name="userTaskId">The UUID of the UserTask for which to load the associated ServiceDeskChange's.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated ServiceDeskChange objects</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Parent type "LorveTra.UserTask" and child type "LorveTra.ServiceDeskChange" must
			// resolve in this assembly.
			return (ServiceDeskChange[]) (ServiceHelper.GetAssociatedResourcesForParent(userTaskId, "ServiceDeskChangesAffectingResourceForUserTask", Type.GetType("" + "LorveTra" + ".UserTask"), Type.GetType("" + "LorveTra" + ".ServiceDeskChange"), nsName, token, useHttps));
		}


		/// <summary>
		/// Removes all instances of the ServiceDeskChangesAffectingResourceForUserTask association from the UserTask.
		/// </summary>
		/// <param name="userTask">The UserTask for which to remove all instances of the ServiceDeskChangesAffectingResourceForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearServiceDeskChangesAffectingResourceForUserTask(global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// A null userTask throws NullReferenceException here.
			ClearServiceDeskChangesAffectingResourceForUserTaskById(userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all instances of the ServiceDeskChangesAffectingResourceForUserTask association from the from UserTask UUID.
		/// </summary>
		/// <param name="userTaskId">The UUID of the UserTask for which to remove all instances of the ServiceDeskChangesAffectingResourceForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearServiceDeskChangesAffectingResourceForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// This service instance is used only for the break. The lookup below opens its own
			// connection.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Load the associated ServiceDeskChange.
			global::LorveTra.ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForUserTaskById(userTaskId, nsName, token, useHttps);

			// If there are any resources associated, break the association.
			if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
			{
				// Every linked change is broken in one call. An empty lookup makes no server call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUserTask"), userTaskId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
			}
		}

		/// <summary>
		/// Removes the specified ServiceDeskChange from the UserTask.
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource">The ServiceDeskChange to remove</param>
		/// <param name="userTask">The UserTask from which to remove the specified ServiceDeskChange for the ServiceDeskChangesAffectingResourceForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void RemoveServiceDeskChangesAffectingResourceForUserTask(ServiceDeskChange[] serviceDeskChangesAffectingResource, global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The changes are unlinked from the task and are not deleted.
			RemoveServiceDeskChangesAffectingResourceForUserTaskById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the specified ServiceDeskChange from the from UserTask UUID.
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResourceIds">The ServiceDeskChange UUID to remove</param>
		/// <param name="userTaskId">The UUID of the UserTask from which to remove the specified ServiceDeskChange for the ServiceDeskChangesAffectingResourceForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void RemoveServiceDeskChangesAffectingResourceForUserTaskById(Guid[] serviceDeskChangesAffectingResourceIds, Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The service is obtained even for an empty id list.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// If there are any ids given, break the association.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				// Only the listed change ids are unlinked.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUserTask"), userTaskId, serviceDeskChangesAffectingResourceIds);
			}
		}

		/// <summary>
		/// Sets the specified ServiceDeskChange on the UserTask.
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource">The ServiceDeskChange to associate.</param>
		/// <param name="userTask">The UserTask on which to set the ServiceDeskChange for the ServiceDeskChangesAffectingResourceForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any ServiceDeskChanges currently associated with the UserTask by the ServiceDeskChangesAffectingResourceForUserTask association to be removed in addition to 
		///          setting the specified ServiceDeskChange as the only ServiceDeskChange on this association</remarks>
		public void SetServiceDeskChangesAffectingResourceForUserTask(global::LorveTra.UserTask userTask, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Both the task and the change must be non-null.
			SetServiceDeskChangesAffectingResourceForUserTaskById(userTask.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the specified ServiceDeskChange on the from UserTask UUID.
		/// </summary>
		/// <param name="parentId">The UUID of the UserTask on which to set the ServiceDeskChange for the ServiceDeskChangesAffectingResourceForUserTask association.</param>
		/// <param name="childId">The ServiceDeskChange UUID to associate.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any ServiceDeskChanges currently associated with the UserTask by the ServiceDeskChangesAffectingResourceForUserTask association to be removed in addition to 
		///          setting the specified ServiceDeskChange as the only ServiceDeskChange on this association</remarks>
		public void SetServiceDeskChangesAffectingResourceForUserTaskById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The clear and the form are not atomic. If the form fails, the task has no change on
			// this association.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear any existing associations before forming the association.
			ClearServiceDeskChangesAffectingResourceForUserTaskById(parentId, nsName, token, useHttps);
			// After this call, childId is the only change on
			// ServiceDeskChangesAffectingResourceForUserTask.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForUserTask"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Retrieves the list of associated ServiceDeskProblem from UserTask UserTask for the ServiceDeskProblemsForUserTask resource association.
		/// </summary>
		/// <param name="userTask">The UserTask for which to load the associated ServiceDeskProblem's.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated ServiceDeskProblem objects</returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForUserTask(global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// A null userTask throws NullReferenceException here.
			return GetServiceDeskProblemsForUserTaskById(userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieves the list of associated ServiceDeskProblem from UserTask UUID for the ServiceDeskProblemsForUserTask resource association.
		/// </summary>
		/// <param name="userTaskId">The UUID of the UserTask for which to load the associated ServiceDeskProblem's.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated ServiceDeskProblem objects</returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Parent type "LorveTra.UserTask" and child type "LorveTra.ServiceDeskProblem" must
			// resolve in this assembly.
			return (ServiceDeskProblem[]) (ServiceHelper.GetAssociatedResourcesForParent(userTaskId, "ServiceDeskProblemsForUserTask", Type.GetType("" + "LorveTra" + ".UserTask"), Type.GetType("" + "LorveTra" + ".ServiceDeskProblem"), nsName, token, useHttps));
		}


		/// <summary>
		/// Removes all instances of the ServiceDeskProblemsForUserTask association from the UserTask.
		/// </summary>
		/// <param name="userTask">The UserTask for which to remove all instances of the ServiceDeskProblemsForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearServiceDeskProblemsForUserTask(global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// A null userTask throws NullReferenceException here.
			ClearServiceDeskProblemsForUserTaskById(userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes all instances of the ServiceDeskProblemsForUserTask association from the from UserTask UUID.
		/// </summary>
		/// <param name="userTaskId">The UUID of the UserTask for which to remove all instances of the ServiceDeskProblemsForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearServiceDeskProblemsForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// This service instance is used only for the break. The lookup below opens its own
			// connection.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// Load the associated ServiceDeskProblem.
			global::LorveTra.ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForUserTaskById(userTaskId, nsName, token, useHttps);

			// If there are any resources associated, break the association.
			if (serviceDeskProblems != null && serviceDeskProblems.Length > 0)
			{
				// Every linked problem is broken in one call. An empty lookup makes no server
				// call.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUserTask"), userTaskId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}

		/// <summary>
		/// Removes the specified ServiceDeskProblem from the UserTask.
		/// </summary>
		/// <param name="serviceDeskProblems">The ServiceDeskProblem to remove</param>
		/// <param name="userTask">The UserTask from which to remove the specified ServiceDeskProblem for the ServiceDeskProblemsForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void RemoveServiceDeskProblemsForUserTask(ServiceDeskProblem[] serviceDeskProblems, global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The problems are unlinked from the task and are not deleted.
			RemoveServiceDeskProblemsForUserTaskById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the specified ServiceDeskProblem from the from UserTask UUID.
		/// </summary>
		/// <param name="serviceDeskProblemsIds">The ServiceDeskProblem UUID to remove</param>
		/// <param name="userTaskId">The UUID of the UserTask from which to remove the specified ServiceDeskProblem for the ServiceDeskProblemsForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void RemoveServiceDeskProblemsForUserTaskById(Guid[] serviceDeskProblemsIds, Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The service is obtained even for an empty id list.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);

			// If there are any ids given, break the association.
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				// Only the listed problem ids are unlinked.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUserTask"), userTaskId, serviceDeskProblemsIds);
			}
		}

		/// <summary>
		/// Sets the specified ServiceDeskProblem on the UserTask.
		/// </summary>
		/// <param name="serviceDeskProblems">The ServiceDeskProblem to associate.</param>
		/// <param name="userTask">The UserTask on which to set the ServiceDeskProblem for the ServiceDeskProblemsForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any ServiceDeskProblems currently associated with the UserTask by the ServiceDeskProblemsForUserTask association to be removed in addition to 
		///          setting the specified ServiceDeskProblem as the only ServiceDeskProblem on this association</remarks>
		public void SetServiceDeskProblemsForUserTask(global::LorveTra.UserTask userTask, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Both the task and the problem must be non-null.
			SetServiceDeskProblemsForUserTaskById(userTask.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sets the specified ServiceDeskProblem on the from UserTask UUID.
		/// </summary>
		/// <param name="parentId">The UUID of the UserTask on which to set the ServiceDeskProblem for the ServiceDeskProblemsForUserTask association.</param>
		/// <param name="childId">The ServiceDeskProblem UUID to associate.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any ServiceDeskProblems currently associated with the UserTask by the ServiceDeskProblemsForUserTask association to be removed in addition to 
		///          setting the specified ServiceDeskProblem as the only ServiceDeskProblem on this association</remarks>
		public void SetServiceDeskProblemsForUserTaskById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The clear and the form are not atomic. If the form fails, the task has no problem on
			// this association.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear any existing associations before forming the association.
			ClearServiceDeskProblemsForUserTaskById(parentId, nsName, token, useHttps);
			// After this call, childId is the only problem on ServiceDeskProblemsForUserTask.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUserTask"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Retrieves the list of associated IsInstalled from UserTask UserTask for the IsInstalledForUserTask resource association.
		/// </summary>
		/// <param name="userTask">The UserTask for which to load the associated IsInstalled's.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated IsInstalled</returns>
		public InventoryRule GetIsInstalledForUserTask(global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Returns null when no IsInstalled rule is linked to the task.
			return GetIsInstalledForUserTaskById(userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieves the list of associated IsInstalled from UserTask UUID for the IsInstalledForUserTask resource association.
		/// </summary>
		/// <param name="userTaskId">The UUID of the UserTask for which to load the associated IsInstalled.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <returns>The associated InventoryRule objects</returns>
		public InventoryRule GetIsInstalledForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// The association is read as a list and then narrowed to one rule. Any extra rules are
			// ignored.
			InventoryRule[] allAssociated = (InventoryRule[]) (ServiceHelper.GetAssociatedResourcesForParent(userTaskId, "IsInstalledForUserTask", Type.GetType("" + "LorveTra" + ".UserTask"), Type.GetType("" + "LorveTra" + ".InventoryRule"), nsName, token, useHttps));
			// The result is dereferenced without a null check, so this code relies on the helper
			// returning an array rather than null.
			if (allAssociated.Length > 0)
			{
				// With several rules linked, the one returned is the first the helper lists.
				return allAssociated[0];
			}
			// Null means "no rule linked".
			return null;
		}


		/// <summary>
		/// Removes the IsInstalledForUserTask association from the UserTask.
		/// </summary>
		/// <param name="userTask">The UserTask for which to remove the IsInstalledForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearIsInstalledForUserTask(global::LorveTra.UserTask userTask, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// A null userTask throws NullReferenceException here.
			ClearIsInstalledForUserTaskById(userTask.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the IsInstalledForUserTask association from UserTask UUID.
		/// </summary>
		/// <param name="userTaskId">The UUID of the UserTask for which to remove all instances of the IsInstalledForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		public void ClearIsInstalledForUserTaskById(Guid userTaskId, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// This service instance is used only for the break. The lookup below opens its own
			// connection.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the first linked rule is found. With more than one linked, each clear removes a
			// single rule.
			InventoryRule isInstalled = GetIsInstalledForUserTaskById(userTaskId, nsName, token, useHttps);

			// No rule linked means no server call is made.
			if (isInstalled != null)
			{
				// The single-element array matches the multi-id signature of BreakAssociation.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUserTask"), userTaskId, new Guid[] { isInstalled.Id });
			}
		}

		/// <summary>
		/// Sets the specified IsInstalled on the UserTask.
		/// </summary>
		/// <param name="isInstalled">The InventoryRule to associate.</param>
		/// <param name="userTask">The UserTask on which to set the IsInstalled for the IsInstalledForUserTask association.</param>
		/// <param name="nsName"> The namespace of the workflow server to which to connect.</param>
		/// <param name="token">The security token</param>
		/// <param name="useHttps">Boolean indicating whether to use http or https service</param>
		/// <remarks>This method will cause any IsInstalled currently associated with the UserTask by the IsInstalledForUserTask association to be removed in addition to setting the 
		///          specified IsInstalled as the only IsInstalled on this association</remarks>
		public void SetIsInstalledForUserTask(global::LorveTra.UserTask userTask, InventoryRule isInstalled, string nsName, ProxySecurityToken token, Boolean useHttps)
		{
			// Both the task and the rule must be non-null, because only their Ids are forwarded.
			SetIsInstalledForUserTaskById(userTask.Id, isInstalled.Id, nsName, token, useHttps);
		}
		// </RESOURCE_SERVICE_METHODS>
	}
}
