/*
 * Manages stored resources and their named associations through a resource model service, as one
 * part of a partial class. Each operation comes as a pair: an overload that takes an entity and
 * only reads its Id, and a ById overload that does the work. Every ById method builds its own
 * service object from the same nsName, token and useHttps, so no state is kept between calls.
 * Associations are addressed by a string name that is mapped to a Guid before FormAssociation or
 * BreakAssociation is called. Set methods run a Clear first and then link one child, and the Clear
 * methods run their own Get first to learn what to break.
 */
namespace LorveTra{
using global::System;

	public partial class ResourceService
	{
		

		/// <summary>
		/// sets the IsUpgradableForAsset
		/// </summary>
		/// <param name="asset">Asset</param>
        public void SetIsUpgradableForAsset(Asset asset, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Reads asset.Id and isUpgradable.Id before any service call, so a null argument
            // throws NullReferenceException here and nothing is sent.
            SetIsUpgradableForAssetById(asset.Id, isUpgradable.Id, nsName, token, useHttps);

        }
		/// <summary>
		/// sets the IsUpgradableForAsset
		/// </summary>
		/// <param name="parentId">Id of Asset</param>
        public void SetIsUpgradableForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The result of GetService is cast directly, so an object of any other type throws
            // InvalidCastException before the association is touched.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround

            // Clearing comes before linking so that the association ends up holding childId alone
            // rather than childId plus whatever was linked before.
            ClearIsUpgradableForAssetById(parentId, nsName, token, useHttps);

            // The one-element array means a single child is linked per call; the name passed to
            // GetGuidForEnum must match the one the matching Clear uses, or the old link and the
            // new one would sit under different associations.
            svc.FormAssociation(EnumHelper.GetGuidForEnum(@"IsUpgradableForAsset"), parentId, new global::System.Guid[1] { childId });

        }



		/// <summary>
		/// Gets DefaultPackagePolicyForAsset
		/// </summary>
		/// <param name="asset">Asset</param>
		/// <returns>Collection of InventoryRule associated</returns>
		public InventoryRule[] GetDefaultPackagePolicyForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The entity overload only forwards asset.Id, so a null asset throws before any
			// service is created.
			return GetDefaultPackagePolicyForAssetById(asset.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets DefaultPackagePolicyForAsset
		/// </summary>
		/// <param name="assetId">Id of Asset</param>
		/// <returns>Collection of InventoryRule associated</returns>
		public InventoryRule[] GetDefaultPackagePolicyForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The type names are resolved by string, so they must stay in step with the LorveTra
			// namespace, or Type.GetType returns null and the lookup cannot map the results.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(assetId, @"DefaultPackagePolicyForAsset", Type.GetType("LorveTra.Asset"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		/// <summary>
		/// Clears DefaultPackagePolicyForAsset
		/// </summary>
		/// <param name="asset">Asset</param>
        public void ClearDefaultPackagePolicyForAsset(Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates to the ById form; the entity is used only for its Id.
			ClearDefaultPackagePolicyForAssetById(asset.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears DefaultPackagePolicyForAsset
		/// </summary>
		/// <param name="assetId">Id of Asset</param>
        public void ClearDefaultPackagePolicyForAssetById(global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // This service object is used only for BreakAssociation; the Get call below builds a
            // separate one of its own.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround
            // Looks up the current children first, because BreakAssociation is given explicit
            // child ids rather than a whole association to wipe.
            InventoryRule[] associatedDefaultPackagePolicyArray = GetDefaultPackagePolicyForAssetById(assetId, nsName, token, useHttps);
			// A null or empty lookup skips the service call, so clearing an asset with no linked
			// rules costs one lookup and no break request.
			if (associatedDefaultPackagePolicyArray != null && associatedDefaultPackagePolicyArray.Length > 0)
			{
				// Breaks every child found in one call; for example, with rules A and B linked,
				// both Guids go in a two-element array and the association is left empty.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForAsset"), assetId, ServiceHelper.BuildGuidsFromResources(associatedDefaultPackagePolicyArray));
			}
		}

		/// <summary>
		/// Removes DefaultPackagePolicyForAsset
		/// </summary>
		/// <param name="defaultPackagePolicy">Collection of InventoryRule to remove from the association</param>
		/// <param name="asset">Asset</param>

        public void RemoveDefaultPackagePolicyForAsset(InventoryRule[] defaultPackagePolicy, Asset asset, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Converts the rule objects to their Guids and hands them to the ById form together
			// with the asset Id.
			RemoveDefaultPackagePolicyForAssetById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), asset.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes DefaultPackagePolicyForAsset
		/// </summary>
		/// <param name="defaultPackagePolicyIds">Collection of InventoryRuleIds to remove from the association</param>
		/// <param name="assetId">Id of Asset</param>
        public void RemoveDefaultPackagePolicyForAssetById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid assetId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Unlike Clear, this path does no lookup, so ids that are not linked are still sent as
            // given.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround
            // Null or empty id arrays return without contacting the service, which keeps an empty
            // request from ever reaching BreakAssociation.
            if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				// Breaks only the listed links; any other rules linked to the asset stay in place.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForAsset"), assetId, defaultPackagePolicyIds);
			}
		}

		/// <summary>
		/// sets the DefaultPackagePolicyForAsset
		/// </summary>
		/// <param name="asset">Asset</param>
        public void SetDefaultPackagePolicyForAsset(Asset asset, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null asset or a null defaultPackagePolicy throws here, because both Ids are read
            // before the call.
            SetDefaultPackagePolicyForAssetById(asset.Id, defaultPackagePolicy.Id, nsName, token, useHttps);

        }
		/// <summary>
		/// sets the DefaultPackagePolicyForAsset
		/// </summary>
		/// <param name="parentId">Id of Asset</param>
        public void SetDefaultPackagePolicyForAssetById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast service is held for the final FormAssociation; the Clear call below obtains
            // its own instance.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround

            // Although the getter returns an array, Set replaces the whole set: with rules A and B
            // linked, setting C breaks A and B and then links C alone.
            ClearDefaultPackagePolicyForAssetById(parentId, nsName, token, useHttps);

            // Links childId after the clear has finished, so a failure during the clear leaves no
            // new link formed.
            svc.FormAssociation(EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForAsset"), parentId, new global::System.Guid[1] { childId });

        }

		/// <summary>
		/// GetAuthenticationServerByIds
		/// </summary>
		/// <param name="ids">Array of resources ids to get resources for</param>
		/// <param name="fetchDataWith">An Array of AuthenticationServerDataClasses specifying the data class attributes to bring back with each resource</param>
        public AuthenticationServer[] GetAuthenticationServerByIds(global::System.Guid[] ids, AuthenticationServerDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Without an assembly-qualified name, Type.GetType looks only in the calling assembly
            // and the core library, so AuthenticationServer has to be defined in this assembly for
            // the lookup to succeed.
            return (AuthenticationServer[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.AuthenticationServer"), nsName, token, useHttps);
        }

		/// <summary>
		/// GetAllAuthenticationServers
		/// </summary>
		/// <param name="fetchDataWith">An Array of AuthenticationServerDataClasses specifying the data class attributes to bring back with each resource</param>
        public AuthenticationServer[] GetAllAuthenticationServers(AuthenticationServerDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Returns every AuthenticationServer of the type, with each one carrying the data
            // classes listed in fetchDataWith; the result is cast to the typed array.
            return (AuthenticationServer[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.AuthenticationServer"), fetchDataWith, nsName, token, useHttps);
        }

        /// <summary>
        /// Save AuthenticationServer
        /// </summary>
        /// <param name="authenticationServer">Resource AuthenticationServer</param>
        /// <returns>owner ns guid of the object created</returns>
        public global::System.Guid SaveAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // One service object serves the whole save, including the SaveResource call inside the
            // try block below.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround

            // Records whether a create happened, so that the later steps can tell a newly created
            // resource from an update.
            bool newResource = false;
            // Guid.Empty marks an object that has never been stored; any other Id takes the update
            // path and skips creation.
            if (authenticationServer.Id.Equals(Guid.Empty))
            {
                // new resource
                newResource = true;

                // Creates the resource on the server using only Name and Description; the rest of
                // the object's data is sent by the SaveResource call that follows.
                AuthenticationServer newAuthenticationServer = (AuthenticationServer)ServiceHelper.CreateResource(authenticationServer.Name, authenticationServer.Description, Type.GetType("LorveTra.AuthenticationServer"), nsName, token, useHttps);
 
                // The Id is written through SetProtectedInfo under the key _id rather than through
                // a setter, and it must be in place before the resource data is built below so
                // that the save targets the newly created resource.
                authenticationServer.SetProtectedInfo("_id", newAuthenticationServer.Id);
                // Copies the owner, creation date and creator that the server assigned, so the
                // caller's object matches the stored record after the call returns.
                authenticationServer.OwnerNSGUID = newAuthenticationServer.OwnerNSGUID;
                authenticationServer.CreateDate = newAuthenticationServer.CreateDate;
                authenticationServer.CreatedBy = newAuthenticationServer.CreatedBy;
            }
            // save the resource
            Alvovio.Workflow.Core.ResourceModelService7.ResourceData authenticationServerData = ServiceHelper.CreateResourceDataFromResource(authenticationServer);

            global::System.Collections.ArrayList dataClassDataValues = new global::System.Collections.ArrayList();
            global::System.Collections.ArrayList dataClassValueIds = new global::System.Collections.ArrayList();

            authenticationServerData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])dataClassDataValues.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));

            // If SaveResource throws after a create, the caller's object already carries the new
            // Id, so a second call to this method takes the update path instead of creating
            // another resource.
            try
            {
                svc.SaveResource(authenticationServerData);
            }
            catch (Exception exc)
            {
                // Wraps the failure in a new exception whose message names the type and the Id,
                // and keeps the original as the inner exception, for example "Error saving
                // resource: AuthenticationServer - " followed by the Guid.
                throw new Exception(String.Format("Error saving resource: {0} - {1}", "AuthenticationServer", authenticationServer.Id), exc);
            }

            // Runs only when the save returned normally, because a throw above leaves this method
            // first, so a failed save keeps the attributes marked dirty.
            authenticationServer.ClearDirtyAttributes();

            if (newResource)
            {
                newResource = false;
                Alvovio.Workflow.Core.ResourceModelService7.DataClassData thisDataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();

            }

            // Returns the ResourceGUID of the data object that was built before the save, not a
            // value read back from the server.
            return authenticationServerData.ResourceGUID;
        }
		/// <summary>
		/// Deletes an AuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
        public void DeleteAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Forwards only the Id; nothing else on the object is used for the delete.
			DeleteAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Deletes an AuthenticationServer
		/// </summary>
		/// <param name="authenticationServerId">AuthenticationServer Id</param>
        public void DeleteAuthenticationServerById(global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The service is created per call, so a delete opens its own connection settings from
            // nsName, token and useHttps.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround

            // Deletes by Id alone; no association is cleared by this method before the delete.
            svc.DeleteResource(authenticationServerId);
        }



		/// <summary>
		/// Gets ServiceDeskChangesAffectingResourceForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
		/// <returns>Collection of ServiceDeskChange associated</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The entity overload reads authenticationServer.Id, so null throws before any request
			// is made.
			return GetServiceDeskChangesAffectingResourceForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets ServiceDeskChangesAffectingResourceForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
		/// <returns>Collection of ServiceDeskChange associated</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForAuthenticationServerById(global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The association name here must match the one used by Clear, Remove and Set below,
			// since each of them turns that same string into the association Guid.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(authenticationServerId, @"ServiceDeskChangesAffectingResourceForAuthenticationServer", Type.GetType("LorveTra.AuthenticationServer"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}

		/// <summary>
		/// Clears ServiceDeskChangesAffectingResourceForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
        public void ClearServiceDeskChangesAffectingResourceForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates to the ById form below.
			ClearServiceDeskChangesAffectingResourceForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears ServiceDeskChangesAffectingResourceForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
        public void ClearServiceDeskChangesAffectingResourceForAuthenticationServerById(global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Held for the break request; the lookup below builds its own service instance.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround
            // Reads the currently linked changes so that their ids can be passed explicitly to
            // BreakAssociation.
            ServiceDeskChange[] associatedServiceDeskChangesAffectingResourceArray = GetServiceDeskChangesAffectingResourceForAuthenticationServerById(authenticationServerId, nsName, token, useHttps);
			// Null or empty results end the method without a break request.
			if (associatedServiceDeskChangesAffectingResourceArray != null && associatedServiceDeskChangesAffectingResourceArray.Length > 0)
			{
				// All found changes are unlinked in one request, leaving the server with none
				// under this association.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskChangesAffectingResourceForAuthenticationServer"), authenticationServerId, ServiceHelper.BuildGuidsFromResources(associatedServiceDeskChangesAffectingResourceArray));
			}
		}

		/// <summary>
		/// Removes ServiceDeskChangesAffectingResourceForAuthenticationServer
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource">Collection of ServiceDeskChange to remove from the association</param>
		/// <param name="authenticationServer">AuthenticationServer</param>

        public void RemoveServiceDeskChangesAffectingResourceForAuthenticationServer(ServiceDeskChange[] serviceDeskChangesAffectingResource, AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Turns the change objects into Guids before forwarding them to the ById form.
			RemoveServiceDeskChangesAffectingResourceForAuthenticationServerById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), authenticationServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes ServiceDeskChangesAffectingResourceForAuthenticationServer
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResourceIds">Collection of ServiceDeskChangeIds to remove from the association</param>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
        public void RemoveServiceDeskChangesAffectingResourceForAuthenticationServerById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // No lookup is done here; the caller's ids go straight to the service.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround
            // A null or empty id array is a no-op, so callers can pass an empty selection without
            // a service call.
            if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				// Only the listed changes are unlinked; others stay associated with the server.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskChangesAffectingResourceForAuthenticationServer"), authenticationServerId, serviceDeskChangesAffectingResourceIds);
			}
		}

		/// <summary>
		/// sets the ServiceDeskChangesAffectingResourceForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
        public void SetServiceDeskChangesAffectingResourceForAuthenticationServer(AuthenticationServer authenticationServer, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both Ids are read here, so either argument being null throws before anything is
            // sent.
            SetServiceDeskChangesAffectingResourceForAuthenticationServerById(authenticationServer.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);

        }
		/// <summary>
		/// sets the ServiceDeskChangesAffectingResourceForAuthenticationServer
		/// </summary>
		/// <param name="parentId">Id of AuthenticationServer</param>
        public void SetServiceDeskChangesAffectingResourceForAuthenticationServerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Service object kept for the final link step.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround

            // Clearing first turns Set into a replace: any changes linked before are unlinked, and
            // only the new one is left.
            ClearServiceDeskChangesAffectingResourceForAuthenticationServerById(parentId, nsName, token, useHttps);

            // Links exactly one change, wrapped in a one-element array as FormAssociation expects.
            svc.FormAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskChangesAffectingResourceForAuthenticationServer"), parentId, new global::System.Guid[1] { childId });

        }

		/// <summary>
		/// Gets ServiceDeskProblemsForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
		/// <returns>Collection of ServiceDeskProblem associated</returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Forwards only the Id of authenticationServer.
			return GetServiceDeskProblemsForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets ServiceDeskProblemsForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
		/// <returns>Collection of ServiceDeskProblem associated</returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForAuthenticationServerById(global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Maps the raw result to the ServiceDeskProblem type through the two resolved types
			// and casts it to the typed array.
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(authenticationServerId, @"ServiceDeskProblemsForAuthenticationServer", Type.GetType("LorveTra.AuthenticationServer"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

		/// <summary>
		/// Clears ServiceDeskProblemsForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
        public void ClearServiceDeskProblemsForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Entity form of the clear; only the Id is used.
			ClearServiceDeskProblemsForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears ServiceDeskProblemsForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
        public void ClearServiceDeskProblemsForAuthenticationServerById(global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Used only if the lookup below finds something to unlink.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround
            // The lookup is needed because BreakAssociation takes the list of child ids to remove.
            ServiceDeskProblem[] associatedServiceDeskProblemsArray = GetServiceDeskProblemsForAuthenticationServerById(authenticationServerId, nsName, token, useHttps);
			// Skips the break request when nothing is linked, including a null result.
			if (associatedServiceDeskProblemsArray != null && associatedServiceDeskProblemsArray.Length > 0)
			{
				// Unlinks every problem found; for example, three linked problems produce one
				// request that carries three Guids.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForAuthenticationServer"), authenticationServerId, ServiceHelper.BuildGuidsFromResources(associatedServiceDeskProblemsArray));
			}
		}

		/// <summary>
		/// Removes ServiceDeskProblemsForAuthenticationServer
		/// </summary>
		/// <param name="serviceDeskProblems">Collection of ServiceDeskProblem to remove from the association</param>
		/// <param name="authenticationServer">AuthenticationServer</param>

        public void RemoveServiceDeskProblemsForAuthenticationServer(ServiceDeskProblem[] serviceDeskProblems, AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Builds the Guid array from the problem objects and delegates to the ById form.
			RemoveServiceDeskProblemsForAuthenticationServerById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), authenticationServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes ServiceDeskProblemsForAuthenticationServer
		/// </summary>
		/// <param name="serviceDeskProblemsIds">Collection of ServiceDeskProblemIds to remove from the association</param>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
        public void RemoveServiceDeskProblemsForAuthenticationServerById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // The service is obtained even when the id array turns out to be empty.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround
            // Guards against null and empty input, so BreakAssociation never receives an empty
            // array from this path.
            if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				// Unlinks only the given problems from this server.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForAuthenticationServer"), authenticationServerId, serviceDeskProblemsIds);
			}
		}

		/// <summary>
		/// sets the ServiceDeskProblemsForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
        public void SetServiceDeskProblemsForAuthenticationServer(AuthenticationServer authenticationServer, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Reads both Ids up front, so a null argument throws NullReferenceException.
            SetServiceDeskProblemsForAuthenticationServerById(authenticationServer.Id, serviceDeskProblems.Id, nsName, token, useHttps);

        }
		/// <summary>
		/// sets the ServiceDeskProblemsForAuthenticationServer
		/// </summary>
		/// <param name="parentId">Id of AuthenticationServer</param>
        public void SetServiceDeskProblemsForAuthenticationServerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Held for FormAssociation after the clear completes.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround

            // Removes all problems currently linked, so Set leaves the server tied to a single
            // problem.
            ClearServiceDeskProblemsForAuthenticationServerById(parentId, nsName, token, useHttps);

            // The new link is formed last; if the clear throws, this line is never reached.
            svc.FormAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForAuthenticationServer"), parentId, new global::System.Guid[1] { childId });

        }


		/// <summary>
		/// Gets IsInstalledForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
		/// <returns>only one InventoryRule associated</returns>
		public InventoryRule GetIsInstalledForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			
			// The entity overload only passes authenticationServer.Id on.
			return GetIsInstalledForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets IsInstalledForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
		/// <returns>only one InventoryRule associated</returns>
		public InventoryRule GetIsInstalledForAuthenticationServerById(global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Fetches the association as an array even though this getter reports a single
			// InventoryRule.
			InventoryRule[] isInstalledArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(authenticationServerId, @"IsInstalledForAuthenticationServer", Type.GetType("LorveTra.AuthenticationServer"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Returns index 0 when the array has elements and null when it is empty; if several
			// rules are linked, only the first is returned.
			if(isInstalledArray.Length > 0)
				return isInstalledArray[0];
			else
				return null;
		}
        /// <summary>
        /// Entity form of the clear for the IsInstalled association; only the Id is read, so null
        /// throws here.
        /// </summary>
        public void ClearIsInstalledForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates to the ById form below.
			ClearIsInstalledForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Clears IsInstalledForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
        public void ClearIsInstalledForAuthenticationServerById(global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Held for the break request that follows the lookup.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround
            // Uses the single-value getter, so at most the first linked rule is found here.
            InventoryRule associatedIsInstalled = GetIsInstalledForAuthenticationServerById(authenticationServerId, nsName, token, useHttps);
			// A null result means nothing is linked, and the method returns without a service
			// request.
			if (associatedIsInstalled!= null )
			{
				// Sends just the one Id returned by the getter, wrapped in a one-element array.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsInstalledForAuthenticationServer"), authenticationServerId, new Guid[1] { associatedIsInstalled.Id });
			}
		}

		/// <summary>
		/// sets the IsInstalledForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
        public void SetIsInstalledForAuthenticationServer(AuthenticationServer authenticationServer, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both Ids are read before any request, so null arguments throw early.
            SetIsInstalledForAuthenticationServerById(authenticationServer.Id, isInstalled.Id, nsName, token, useHttps);

        }
		/// <summary>
		/// sets the IsInstalledForAuthenticationServer
		/// </summary>
		/// <param name="parentId">Id of AuthenticationServer</param>
        public void SetIsInstalledForAuthenticationServerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Kept for the link formed after the clear.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround

            // The clear breaks the rule the getter returns, so the new rule is not added next to
            // it.
            ClearIsInstalledForAuthenticationServerById(parentId, nsName, token, useHttps);

            // Links childId as the IsInstalled rule for this server.
            svc.FormAssociation(EnumHelper.GetGuidForEnum(@"IsInstalledForAuthenticationServer"), parentId, new global::System.Guid[1] { childId });

        }

		/// <summary>
		/// Gets IsApplicableForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
		/// <returns>only one InventoryRule associated</returns>
		public InventoryRule GetIsApplicableForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			
			// Passes only the Id to the ById getter.
			return GetIsApplicableForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets IsApplicableForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
		/// <returns>only one InventoryRule associated</returns>
		public InventoryRule GetIsApplicableForAuthenticationServerById(global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The association result is cast to an InventoryRule array, and the single-value
			// result is taken from it below.
			InventoryRule[] isApplicableArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(authenticationServerId, @"IsApplicableForAuthenticationServer", Type.GetType("LorveTra.AuthenticationServer"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Empty array gives null; otherwise the element at index 0 is the result, whatever the
			// array's length.
			if(isApplicableArray.Length > 0)
				return isApplicableArray[0];
			else
				return null;
		}
        /// <summary>
        /// Entity form of the IsApplicable clear; forwards authenticationServer.Id.
        /// </summary>
        public void ClearIsApplicableForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates to the ById form below.
			ClearIsApplicableForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Clears IsApplicableForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
        public void ClearIsApplicableForAuthenticationServerById(global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Service object for the break request.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround
            // The single-value getter supplies at most one rule to unlink.
            InventoryRule associatedIsApplicable = GetIsApplicableForAuthenticationServerById(authenticationServerId, nsName, token, useHttps);
			// Nothing is sent when no rule is linked.
			if (associatedIsApplicable!= null )
			{
				// Breaks the one link found, passing its Id in a one-element array.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsApplicableForAuthenticationServer"), authenticationServerId, new Guid[1] { associatedIsApplicable.Id });
			}
		}

		/// <summary>
		/// sets the IsApplicableForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
        public void SetIsApplicableForAuthenticationServer(AuthenticationServer authenticationServer, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Reads both Ids first; either null argument throws before any request is made.
            SetIsApplicableForAuthenticationServerById(authenticationServer.Id, isApplicable.Id, nsName, token, useHttps);

        }
		/// <summary>
		/// sets the IsApplicableForAuthenticationServer
		/// </summary>
		/// <param name="parentId">Id of AuthenticationServer</param>
        public void SetIsApplicableForAuthenticationServerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Held for FormAssociation after the clear.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround

            // Clears the current IsApplicable rule so that the new one takes its place.
            ClearIsApplicableForAuthenticationServerById(parentId, nsName, token, useHttps);

            // Links the new rule; the association name must match the one used by the getter and
            // the clear.
            svc.FormAssociation(EnumHelper.GetGuidForEnum(@"IsApplicableForAuthenticationServer"), parentId, new global::System.Guid[1] { childId });

        }

		/// <summary>
		/// Gets ServiceDeskIncidentsForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
		/// <returns>Collection of ServiceDeskIncident associated</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Entity overload that forwards only the Id.
			return GetServiceDeskIncidentsForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets ServiceDeskIncidentsForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
		/// <returns>Collection of ServiceDeskIncident associated</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForAuthenticationServerById(global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Returns the incidents linked through this association name, cast to the typed array.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(authenticationServerId, @"ServiceDeskIncidentsForAuthenticationServer", Type.GetType("LorveTra.AuthenticationServer"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

		/// <summary>
		/// Clears ServiceDeskIncidentsForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
        public void ClearServiceDeskIncidentsForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates to the ById clear.
			ClearServiceDeskIncidentsForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears ServiceDeskIncidentsForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
        public void ClearServiceDeskIncidentsForAuthenticationServerById(global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Held for the break request below.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround
            // Looks up the linked incidents, since the break needs their ids.
            ServiceDeskIncident[] associatedServiceDeskIncidentsArray = GetServiceDeskIncidentsForAuthenticationServerById(authenticationServerId, nsName, token, useHttps);
			// Null or empty results skip the break request.
			if (associatedServiceDeskIncidentsArray != null && associatedServiceDeskIncidentsArray.Length > 0)
			{
				// Unlinks every incident found in one request.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForAuthenticationServer"), authenticationServerId, ServiceHelper.BuildGuidsFromResources(associatedServiceDeskIncidentsArray));
			}
		}

		/// <summary>
		/// Removes ServiceDeskIncidentsForAuthenticationServer
		/// </summary>
		/// <param name="serviceDeskIncidents">Collection of ServiceDeskIncident to remove from the association</param>
		/// <param name="authenticationServer">AuthenticationServer</param>

        public void RemoveServiceDeskIncidentsForAuthenticationServer(ServiceDeskIncident[] serviceDeskIncidents, AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Converts the incident objects into Guids before delegating.
			RemoveServiceDeskIncidentsForAuthenticationServerById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), authenticationServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes ServiceDeskIncidentsForAuthenticationServer
		/// </summary>
		/// <param name="serviceDeskIncidentsIds">Collection of ServiceDeskIncidentIds to remove from the association</param>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
        public void RemoveServiceDeskIncidentsForAuthenticationServerById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Created even when the ids turn out to be empty.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround
            // Null or empty id arrays cause no service call.
            if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				// Only the listed incidents are unlinked from the server.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForAuthenticationServer"), authenticationServerId, serviceDeskIncidentsIds);
			}
		}

		/// <summary>
		/// sets the ServiceDeskIncidentsForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
        public void SetServiceDeskIncidentsForAuthenticationServer(AuthenticationServer authenticationServer, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Both Ids are read here, so null arguments throw early.
            SetServiceDeskIncidentsForAuthenticationServerById(authenticationServer.Id, serviceDeskIncidents.Id, nsName, token, useHttps);

        }
		/// <summary>
		/// sets the ServiceDeskIncidentsForAuthenticationServer
		/// </summary>
		/// <param name="parentId">Id of AuthenticationServer</param>
        public void SetServiceDeskIncidentsForAuthenticationServerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Kept for the link step after the clear.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround

            // Replaces rather than adds: every linked incident is unlinked first, for example two
            // incidents are broken before the one new incident is linked.
            ClearServiceDeskIncidentsForAuthenticationServerById(parentId, nsName, token, useHttps);

            // Links the single incident given by childId.
            svc.FormAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForAuthenticationServer"), parentId, new global::System.Guid[1] { childId });

        }

		/// <summary>
		/// Gets IsUpgradableForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
		/// <returns>only one InventoryRule associated</returns>
		public InventoryRule GetIsUpgradableForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			
			// Forwards only authenticationServer.Id to the ById getter.
			return GetIsUpgradableForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gets IsUpgradableForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
		/// <returns>only one InventoryRule associated</returns>
		public InventoryRule GetIsUpgradableForAuthenticationServerById(global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Fetched as an array; the single-value result is picked from it below.
			InventoryRule[] isUpgradableArray = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(authenticationServerId, @"IsUpgradableForAuthenticationServer", Type.GetType("LorveTra.AuthenticationServer"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Index 0 is returned when the array has elements, and null when it is empty.
			if(isUpgradableArray.Length > 0)
				return isUpgradableArray[0];
			else
				return null;
		}
        /// <summary>
        /// Entity form of the IsUpgradable clear; only the Id is read, so a null argument throws
        /// here.
        /// </summary>
        public void ClearIsUpgradableForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates to the ById clear below.
			ClearIsUpgradableForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Clears IsUpgradableForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServerId">Id of AuthenticationServer</param>
        public void ClearIsUpgradableForAuthenticationServerById(global::System.Guid authenticationServerId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
            // Service object for the break request.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround
            // At most one rule comes back, because the getter returns only the first element.
            InventoryRule associatedIsUpgradable = GetIsUpgradableForAuthenticationServerById(authenticationServerId, nsName, token, useHttps);
			// A null result means nothing is linked, so no request is sent.
			if (associatedIsUpgradable!= null )
			{
				// Unlinks only the rule the getter returned.
				svc.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsUpgradableForAuthenticationServer"), authenticationServerId, new Guid[1] { associatedIsUpgradable.Id });
			}
		}

		/// <summary>
		/// sets the IsUpgradableForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
        public void SetIsUpgradableForAuthenticationServer(AuthenticationServer authenticationServer, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Reads authenticationServer.Id and isUpgradable.Id before calling the ById form.
            SetIsUpgradableForAuthenticationServerById(authenticationServer.Id, isUpgradable.Id, nsName, token, useHttps);

        }
		/// <summary>
		/// sets the IsUpgradableForAuthenticationServer
		/// </summary>
		/// <param name="parentId">Id of AuthenticationServer</param>
        public void SetIsUpgradableForAuthenticationServerById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Held for FormAssociation after the clear.
            Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService svc = (Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps); // workaround

            // Clearing first leaves the server with the new rule in place of the old one.
            ClearIsUpgradableForAuthenticationServerById(parentId, nsName, token, useHttps);

            // Forms the IsUpgradable link to childId; the same association name is used by the
            // getter and the clear.
            svc.FormAssociation(EnumHelper.GetGuidForEnum(@"IsUpgradableForAuthenticationServer"), parentId, new global::System.Guid[1] { childId });

        }



		/// <summary>
		/// Gets DefaultPackagePolicyForAuthenticationServer
		/// </summary>
		/// <param name="authenticationServer">AuthenticationServer</param>
		/// <returns>Collection of InventoryRule associated</returns>
		public InventoryRule[] GetDefaultPackagePolicyForAuthenticationServer(AuthenticationServer authenticationServer, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Forwards only the Id; the ById counterpart performs the association lookup.
			return GetDefaultPackagePolicyForAuthenticationServerById(authenticationServer.Id, nsName, token, useHttps);
		}
	}
}
