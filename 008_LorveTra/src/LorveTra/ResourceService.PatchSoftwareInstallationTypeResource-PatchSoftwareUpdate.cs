using System;
using System.Collections;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Web.Services;
using System.Web.Services.Protocols;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;
using ServiceHelper = LorveTra.ServiceHelper;
namespace LorveTra	
{
	//<summary id="ResourceServiceClass">
	//The main class for the ResourceService
	// </summary>
	public partial class ResourceService
	{
		//<summary id="ServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceGet1">
		//Gets the associated ServiceDeskIncidents on PatchSoftwareInstallationTypeResource by id
		// </summary>
		// <param name="patchSoftwareInstallationTypeResourceId">The id of the patchSoftwareInstallationTypeResourceif the parent side of the relationship is a collection</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, String nsName, ProxySecurityToken token, bool useHttps)
		{
				// The relationship name string must match the name used by the Clear, Remove and
				// Set methods for the same link. Otherwise reads and writes would address
				// different associations.
				return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(

			patchSoftwareInstallationTypeResourceId,

				"ServiceDeskIncidentsForPatchSoftwareInstallationTypeResource",
				typeof(LorveTra.PatchSoftwareInstallationTypeResource),
				typeof(LorveTra.ServiceDeskIncident),

				nsName,
				token,
				useHttps);

		}
		//<summary id="ServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceClear">
		//Clears the ServiceDeskIncidents on PatchSoftwareInstallationTypeResource
		// </summary>
		// <param name="patchSoftwareInstallationTypeResource">A PatchSoftwareInstallationTypeResourcefull object for a PatchSoftwareInstallationTypeResource.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void ClearServiceDeskIncidentsForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The object is used only for its Id. A null argument throws here, before any server
			// call is made.
			ClearServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
		}
		//<summary id="ServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceClear1">
		//Clears the ServiceDeskIncidents on PatchSoftwareInstallationTypeResource by id
		// </summary>
		// <param name="patchSoftwareInstallationTypeResourceId">The id of the patchSoftwareInstallationTypeResourceif the parent side of the relationship is a collection</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void ClearServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service is obtained before the lookup, so a connection is created even when
			// nothing turns out to need breaking.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The current links are read fresh from the server rather than taken from any cached
			// state. The clear therefore costs one read and, when links exist, one write.
			ServiceDeskIncident[] toRemove = GetServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResourceId, nsName, token, useHttps);
			// A parent with no links, or a null result from the helper, skips the server call
			// entirely. This makes clearing an already empty relationship a harmless no-op.
			if (toRemove != null && toRemove.Length > 0)
			{
					// All current links are broken in one call by passing every returned id.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, ServiceHelper.BuildGuidsFromResources(toRemove));
			}
		}
		//<summary id="ServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceRemove">
		//Breaks the ReferenceRelationship on an array of type ServiceDeskIncident from the PatchSoftwareInstallationTypeResource side of the relationship.
		// </summary>
		// <param name="serviceDeskIncidents">An array of ServiceDeskIncident to break the association with.</param>
		// <param name="patchSoftwareInstallationTypeResource">A PatchSoftwareInstallationTypeResourcefull object for a PatchSoftwareInstallationTypeResource.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void RemoveServiceDeskIncidentsForPatchSoftwareInstallationTypeResource(ServiceDeskIncident[] serviceDeskIncidents, PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The incidents are reduced to their ids before delegating. The by-id overload then
			// decides whether anything is sent.
			RemoveServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
		}
		//<summary id="ServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceRemove1">
		//Breaks the ReferenceRelationship on an array of type ServiceDeskIncident from the PatchSoftwareInstallationTypeResource side of the relationship.
		// </summary>
		// <param name="serviceDeskIncidentsIds">An array of ServiceDeskIncident ids to break the association with.</param>
		// <param name="patchSoftwareInstallationTypeResourceId">The id of the patchSoftwareInstallationTypeResourceif the parent side of the relationship is a collection</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void RemoveServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid patchSoftwareInstallationTypeResourceId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id array sends nothing. Removing zero items never reaches the
			// server.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
					// Only the listed ids are unlinked. Other links on the same parent stay in
					// place, unlike the Clear method.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, serviceDeskIncidentsIds);
			}
		}
		//<summary id="ServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceSet">
		//Sets the ReferenceRelationship on PatchSoftwareInstallationTypeResource to the specified object
		// </summary>
		// <param name="patchSoftwareInstallationTypeResource">A PatchSoftwareInstallationTypeResourcefull object for a PatchSoftwareInstallationTypeResource.</param>
		// <param name="serviceDeskIncidents">A ServiceDeskIncident to associate</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void SetServiceDeskIncidentsForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, ServiceDeskIncident serviceDeskIncidents, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Both arguments are used only for their Id, so neither may be null.
			SetServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		//<summary id="ServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceSet1">
		//Sets the association on PatchSoftwareInstallationTypeResource by ids
		// </summary>
		// <param name="parentId">The id of the patchSoftwareInstallationTypeResourceif the parent side of the relationship is a collection</param>
		// <param name="childId">An id of a ServiceDeskIncident</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void SetServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Set replaces rather than adds: the existing links are cleared first, then exactly
			// one is formed. After a successful call the parent holds only childId for this
			// relationship.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing and forming are separate server calls with no transaction around them. If
			// FormAssociation fails, the parent is left with no links at all, not with its old
			// ones.
			ClearServiceDeskIncidentsForPatchSoftwareInstallationTypeResourceById(parentId, nsName, token, useHttps);
				// The single child is wrapped in a one-element array because FormAssociation takes
				// a set of ids.
				service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPatchSoftwareInstallationTypeResource"), parentId, new Guid[] { childId});
		}
		//<summary id="IsUpgradableForPatchSoftwareInstallationTypeResourceGet">
		//Gets the IsUpgradable ReferenceRelationship  on PatchSoftwareInstallationTypeResource
		// </summary>
		// <param name="patchSoftwareInstallationTypeResource">A PatchSoftwareInstallationTypeResource full object for a PatchSoftwareInstallationTypeResource.</param>
		// <param name="nsName">The server name if not using the default given by the proxy token.</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public InventoryRule GetIsUpgradableForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Delegates by Id. A null resource throws before any server call.
			return GetIsUpgradableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
		}
		//<summary id="IsUpgradableForPatchSoftwareInstallationTypeResourceGet1">
		//Gets the associated InventoryRule by id
		// </summary>
		// <param name="patchSoftwareInstallationTypeResourceId">The id of the parent resource</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public InventoryRule GetIsUpgradableForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// This link is read as single-valued, but the helper still returns an array. Only the
			// first element is used below.
			InventoryRule[] result = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(

			patchSoftwareInstallationTypeResourceId,

				"IsUpgradableForPatchSoftwareInstallationTypeResource",
				typeof(LorveTra.PatchSoftwareInstallationTypeResource),
				typeof(LorveTra.InventoryRule),

				nsName,
				token,
				useHttps);

			// An empty result yields null rather than an exception, so callers must check for
			// null. When several items are linked, the rest are ignored here.
			if (result.Length > 0)
			{
				return result[0];
			}
			else
			{
				// Null here means "no linked InventoryRule". The Clear method relies on this to
				// skip the break call.
				return null;
			}
		}
		//<summary id="IsUpgradableForPatchSoftwareInstallationTypeResourceClear">
		//Clears the IsUpgradable on PatchSoftwareInstallationTypeResource
		// </summary>
		// <param name="patchSoftwareInstallationTypeResource">A PatchSoftwareInstallationTypeResourcefull object for a PatchSoftwareInstallationTypeResource.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void ClearIsUpgradableForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
		}
		//<summary id="IsUpgradableForPatchSoftwareInstallationTypeResourceClear1">
		//Clears the IsUpgradable on PatchSoftwareInstallationTypeResource by id
		// </summary>
		// <param name="patchSoftwareInstallationTypeResourceId">The id of the patchSoftwareInstallationTypeResourceif the parent side of the relationship is a collection</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void ClearIsUpgradableForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Single-valued clear: the current value is read first, so the break call names a
			// concrete id.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule toRemove = GetIsUpgradableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResourceId, nsName, token, useHttps);
			// No linked rule means nothing is sent. Clearing twice in a row is therefore harmless.
			if (toRemove != null)
			{
				// Only the id returned by the Get above is unlinked, that is, the first element of
				// the server's result.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, new Guid[] { toRemove.Id });
			}
		}
		//<summary id="IsUpgradableForPatchSoftwareInstallationTypeResourceSet">
		//Sets the ReferenceRelationship on PatchSoftwareInstallationTypeResource to the specified object
		// </summary>
		// <param name="patchSoftwareInstallationTypeResource">A PatchSoftwareInstallationTypeResourcefull object for a PatchSoftwareInstallationTypeResource.</param>
		// <param name="isUpgradable">A InventoryRule to associate</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void SetIsUpgradableForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, InventoryRule isUpgradable, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		//<summary id="IsUpgradableForPatchSoftwareInstallationTypeResourceSet1">
		//Sets the ReferenceRelationship on PatchSoftwareInstallationTypeResource by ids
		// </summary>
		// <param name="parentId">The id of the patchSoftwareInstallationTypeResourceif the parent side of the relationship is a collection</param>
		// <param name="childId">The id of a InventoryRule</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void SetIsUpgradableForPatchSoftwareInstallationTypeResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Set first clears the current link, then links childId. Setting the same rule again
			// still costs a break and a form call.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// As with the other Set methods, a failure in the following FormAssociation leaves the
			// link empty.
			ClearIsUpgradableForPatchSoftwareInstallationTypeResourceById(parentId, nsName, token, useHttps);
				service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPatchSoftwareInstallationTypeResource"), parentId, new Guid[] { childId});
		}
		//<summary id="DefaultPackagePolicyForPatchSoftwareInstallationTypeResourceGet">
		//Gets the DefaultPackagePolicy ReferenceRelationship  on PatchSoftwareInstallationTypeResource
		// </summary>
		// <param name="patchSoftwareInstallationTypeResource">A PatchSoftwareInstallationTypeResource full object for a PatchSoftwareInstallationTypeResource.</param>
		// <param name="nsName">The server name if not using the default given by the proxy token.</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public InventoryRule[] GetDefaultPackagePolicyForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// This link returns an array, so callers get every linked rule, possibly an empty
			// array.
			return GetDefaultPackagePolicyForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
		}
		//<summary id="DefaultPackagePolicyForPatchSoftwareInstallationTypeResourceGet1">
		//Gets the associated InventoryRule by id
		// </summary>
		// <param name="patchSoftwareInstallationTypeResourceId">The id of the parent resource</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public InventoryRule[] GetDefaultPackagePolicyForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, String nsName, ProxySecurityToken token, bool useHttps)
		{
				// The cast assumes the helper builds an array of exactly InventoryRule[]. A
				// differently typed array would fail the cast at run time.
				return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(

			patchSoftwareInstallationTypeResourceId,

				"DefaultPackagePolicyForPatchSoftwareInstallationTypeResource",
				typeof(LorveTra.PatchSoftwareInstallationTypeResource),
				typeof(LorveTra.InventoryRule),

				nsName,
				token,
				useHttps);

		}
		//<summary id="DefaultPackagePolicyForPatchSoftwareInstallationTypeResourceClear">
		//Clears the DefaultPackagePolicy on PatchSoftwareInstallationTypeResource
		// </summary>
		// <param name="patchSoftwareInstallationTypeResource">A PatchSoftwareInstallationTypeResourcefull object for a PatchSoftwareInstallationTypeResource.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void ClearDefaultPackagePolicyForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
		}
		//<summary id="DefaultPackagePolicyForPatchSoftwareInstallationTypeResourceClear1">
		//Clears the DefaultPackagePolicy on PatchSoftwareInstallationTypeResource by id
		// </summary>
		// <param name="patchSoftwareInstallationTypeResourceId">The id of the patchSoftwareInstallationTypeResourceif the parent side of the relationship is a collection</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void ClearDefaultPackagePolicyForPatchSoftwareInstallationTypeResourceById(global::System.Guid patchSoftwareInstallationTypeResourceId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The read-then-break pattern means a link formed by another caller between the two
			// calls is not removed.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] toRemove = GetDefaultPackagePolicyForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResourceId, nsName, token, useHttps);
			// An empty or null result sends no break call.
			if (toRemove != null && toRemove.Length > 0)
			{
					// Every currently linked rule is unlinked in a single call.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, ServiceHelper.BuildGuidsFromResources(toRemove));
			}
		}
		//<summary id="DefaultPackagePolicyForPatchSoftwareInstallationTypeResourceRemove">
		//Breaks the ReferenceRelationship on an array of type InventoryRule from the PatchSoftwareInstallationTypeResource side of the relationship.
		// </summary>
		// <param name="defaultPackagePolicy">An array of InventoryRule to break the association with.</param>
		// <param name="patchSoftwareInstallationTypeResource">A PatchSoftwareInstallationTypeResourcefull object for a PatchSoftwareInstallationTypeResource.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void RemoveDefaultPackagePolicyForPatchSoftwareInstallationTypeResource(InventoryRule[] defaultPackagePolicy, PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The rules are reduced to ids before delegating. An empty array ends as a no-op
			// there.
			RemoveDefaultPackagePolicyForPatchSoftwareInstallationTypeResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), patchSoftwareInstallationTypeResource.Id, nsName, token, useHttps);
		}
		//<summary id="DefaultPackagePolicyForPatchSoftwareInstallationTypeResourceRemove1">
		//Breaks the ReferenceRelationship on an array of type InventoryRule from the PatchSoftwareInstallationTypeResource side of the relationship.
		// </summary>
		// <param name="defaultPackagePolicyIds">An array of InventoryRule ids to break the association with.</param>
		// <param name="patchSoftwareInstallationTypeResourceId">The id of the patchSoftwareInstallationTypeResourceif the parent side of the relationship is a collection</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void RemoveDefaultPackagePolicyForPatchSoftwareInstallationTypeResourceById(Guid[] defaultPackagePolicyIds, global::System.Guid patchSoftwareInstallationTypeResourceId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or zero ids mean no server call, so an empty removal does no work.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
					// Only the given ids are unlinked. The other default package policy links on
					// the parent remain.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPatchSoftwareInstallationTypeResource"), patchSoftwareInstallationTypeResourceId, defaultPackagePolicyIds);
			}
		}
		//<summary id="DefaultPackagePolicyForPatchSoftwareInstallationTypeResourceSet">
		//Sets the ReferenceRelationship on PatchSoftwareInstallationTypeResource to the specified object
		// </summary>
		// <param name="patchSoftwareInstallationTypeResource">A PatchSoftwareInstallationTypeResourcefull object for a PatchSoftwareInstallationTypeResource.</param>
		// <param name="defaultPackagePolicy">A InventoryRule to associate</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void SetDefaultPackagePolicyForPatchSoftwareInstallationTypeResource(PatchSoftwareInstallationTypeResource patchSoftwareInstallationTypeResource, InventoryRule defaultPackagePolicy, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Although this relationship can hold several rules, Set leaves exactly one linked:
			// the given rule.
			SetDefaultPackagePolicyForPatchSoftwareInstallationTypeResourceById(patchSoftwareInstallationTypeResource.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		//<summary id="DefaultPackagePolicyForPatchSoftwareInstallationTypeResourceSet1">
		//Sets the association on PatchSoftwareInstallationTypeResource by ids
		// </summary>
		// <param name="parentId">The id of the patchSoftwareInstallationTypeResourceif the parent side of the relationship is a collection</param>
		// <param name="childId">An id of a InventoryRule</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void SetDefaultPackagePolicyForPatchSoftwareInstallationTypeResourceById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The service instance is fetched before the clear, which fetches its own. Each public
			// call manages its own connection.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first turns Set into "replace all with one". Use Remove plus a direct form
			// call if other links must be kept.
			ClearDefaultPackagePolicyForPatchSoftwareInstallationTypeResourceById(parentId, nsName, token, useHttps);
				service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPatchSoftwareInstallationTypeResource"), parentId, new Guid[] { childId});
		}
		//<summary id="PatchSoftwareUpdateGetByIds">
		//Gets PatchSoftwareUpdate resources by a list of id.
		// </summary>
		// <param name="ids">An array of PatchSoftwareUpdate resource ids.</param>
		// <param name="fetchDataWith">An array of PatchSoftwareUpdateDataClasses to fetch</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public PatchSoftwareUpdate[] GetPatchSoftwareUpdateByIds(global::System.Guid[] ids, PatchSoftwareUpdateDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Which data classes are filled in on each returned resource is controlled by
			// fetchDataWith. Classes not asked for are not fetched.
			return (PatchSoftwareUpdate[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(LorveTra.PatchSoftwareUpdate), nsName, token, useHttps);
		}
		//<summary id="PatchSoftwareUpdateGetAll">
		//Gets all of the resources of this type.
		// </summary>
		// <param name="fetchDataWith">An array of PatchSoftwareUpdateDataClasses to fetch</param>
		// <param name="nsName">The server name if not using the default given by the proxy token.</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public PatchSoftwareUpdate[] GetAllPatchSoftwareUpdates(PatchSoftwareUpdateDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
		{
				// Returns every PatchSoftwareUpdate on the server. The size of the result and the
				// cost of the call grow with the store, and more so with each data class
				// requested.
				return (PatchSoftwareUpdate[])ServiceHelper.GetAllResourcesOfType(typeof(PatchSoftwareUpdate), fetchDataWith, nsName, token, useHttps);
		}
		//<summary id="PatchSoftwareUpdateSave">
		//Saves the resource to the Resource Service
		// </summary>
		// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource to be saved.</param>
		// <param name="nsName">The server name if not using the default given by the proxy token.</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public global::System.Guid SavePatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Save has two phases. A new resource is first created on the server to obtain its
			// identity, then its data classes are written by SaveResource.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// When true, every non-null data class is written regardless of dirty flags. A freshly
			// created resource has no stored data yet.
			bool isNewResource = false;
			// An empty Guid is the marker for "not yet on the server". Any other Id is treated as
			// existing and is never created again.
			if(patchSoftwareUpdate.Id.Equals(Guid.Empty))
			{
				isNewResource = true;
				// Only Name and Description are used to create the record. The data classes follow
				// in the SaveResource call below.
				PatchSoftwareUpdate newResource = (PatchSoftwareUpdate)ServiceHelper.CreateResource(patchSoftwareUpdate.Name, patchSoftwareUpdate.Description, typeof(LorveTra.PatchSoftwareUpdate), nsName, token, useHttps);
				// The server-assigned id is written into the caller's object through
				// SetProtectedInfo. After this call the same object counts as existing, even if
				// the later save fails.
				patchSoftwareUpdate.SetProtectedInfo("_id", newResource.Id);
				// Owner and creation fields are copied from the server's copy, so the object
				// matches what the server recorded.
				patchSoftwareUpdate.OwnerNSGUID = newResource.OwnerNSGUID;
				patchSoftwareUpdate.CreateDate = newResource.CreateDate;
				patchSoftwareUpdate.CreatedBy = newResource.CreatedBy;
			}

			// The resource data is built after the id is assigned, so a new resource is saved
			// under its server id and not under Guid.Empty.
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(patchSoftwareUpdate);
			// Collects only the data classes to be written. Classes that are null, or unchanged on
			// an existing resource, are left out and so are not sent.
			ArrayList classes = new ArrayList();
			ArrayList rows = new ArrayList();
			DataClassData data;
			// A null DataProvider means "not loaded / not touched" and is skipped. It is never
			// treated as "remove all".
			if( patchSoftwareUpdate.DataProvider != null ) 
			{
				// On an existing resource, only data classes marked dirty are written. This avoids
				// overwriting rows that were not changed.
				if( isNewResource || patchSoftwareUpdate.IsDirty("DataProvider") ) 
				{
					DataProvider[] subItems = patchSoftwareUpdate.DataProvider;
					data = new DataClassData();
					data.DataClassName = "DataProvider";
					data.DataClassGUID = EnumHelper.GetGuidForEnum("DataProvider");
					// rows is shared across data classes, so it is emptied before this class's
					// rows are gathered.
					rows.Clear();
					foreach(DataProvider subItem in subItems) 
					{
						// Null entries in the array are dropped silently rather than sent as empty
						// rows.
						if(subItem != null) 
						{
								rows.Add(subItem.MyDataRow);
						}
					}
					// The test is on the array length, not the gathered row count. An array
					// holding only nulls is therefore sent as zero rows instead of being removed.
					if(subItems.Length == 0) 
					{
							// An explicitly empty array removes the whole data class on the server
							// at once, before SaveResource runs. That removal stands even if the
							// save below fails.
							service.RemoveDataClassFromResource(patchSoftwareUpdate.Id, data.DataClassGUID);
					}
					else 
					{
							// The ArrayList is converted to the typed array the web service proxy
							// expects. An untyped object[] would not serialise.
							data.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
					}
					
					// The class entry is added in both branches. For the empty case it goes
					// without DataRows.
					classes.Add(data);
				}
			}
			// SoftwareImage is single-row. Null skips it, so there is no way to remove this class
			// through Save.
			if( patchSoftwareUpdate.SoftwareImage != null ) 
			{
				if( isNewResource || patchSoftwareUpdate.IsDirty("SoftwareImage") ) 
				{
					SoftwareImage subItem = patchSoftwareUpdate.SoftwareImage;
					data = new DataClassData();
					data.DataClassName = "SoftwareImage";
					data.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareImage");
					// Exactly one row is sent: the current row of the SoftwareImage object.
					data.DataRows = new DataClassRowData[] { subItem.MyDataRow };
					classes.Add(data);
				}
			}
			// Handled like SoftwareImage: single-row, skipped when null, written only when new or
			// dirty.
			if( patchSoftwareUpdate.D_SoftwareUpdateCategory != null ) 
			{
				if( isNewResource || patchSoftwareUpdate.IsDirty("D_SoftwareUpdateCategory") ) 
				{
					D_SoftwareUpdateCategory subItem = patchSoftwareUpdate.D_SoftwareUpdateCategory;
					data = new DataClassData();
					data.DataClassName = "D_SoftwareUpdateCategory";
					data.DataClassGUID = EnumHelper.GetGuidForEnum("D_SoftwareUpdateCategory");
					data.DataRows = new DataClassRowData[] { subItem.MyDataRow };
					classes.Add(data);
				}
			}
			// With nothing dirty on an existing resource, an empty class list is sent. The save
			// still goes to the server, carrying only the resource-level fields.
			resourceData.ClassData = (DataClassData[])classes.ToArray(typeof(DataClassData));
			try
			{
				// Any failure in the web service call is caught below and rethrown as a wrapped
				// exception.
				service.SaveResource(resourceData);
			}
			catch (Exception ex)
			{
				// The message names the resource type and id, and the original exception is kept
				// as InnerException. For a new resource the id shown is the one assigned above.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "PatchSoftwareUpdate", patchSoftwareUpdate.Id), ex);
			}
			// Dirty flags are cleared only after a successful save. On failure they remain set, so
			// a retry sends the same data classes again.
			patchSoftwareUpdate.ClearDirtyAttributes();

			// The id is returned from the resource data built above. For a new resource it is the
			// server-assigned id, and it equals patchSoftwareUpdate.Id.
			return resourceData.ResourceGUID;
		}
		//<summary id="PatchSoftwareUpdateDelete">
		//Marks the resource as deleted from the Resource Service
		// </summary>
		// <param name="patchSoftwareUpdate">The PatchSoftwareUpdate resource to be marked deleted.</param>
		// <param name="nsName">The server name if not using the default given by the proxy token.</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void DeletePatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Delegates by Id. A null object throws before the server is contacted.
			DeletePatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
		}
		//<summary id="PatchSoftwareUpdateDeleteId">
		//Marks the resource as deleted from the Resource Service
		// </summary>
		// <param name="patchSoftwareUpdateId">The id of the PatchSoftwareUpdate resource to be marked deleted.</param>
		// <param name="nsName">The server name if not using the default given by the proxy token.</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void DeletePatchSoftwareUpdateById(global::System.Guid patchSoftwareUpdateId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Per the summary, the server marks the resource as deleted. The local object keeps
			// its Id and data.
			service.DeleteResource(patchSoftwareUpdateId);
		}
		//<summary id="SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateGet">
		//Gets the SoftwareUpdateCreatedSoftwarePackage ReferenceRelationship  on PatchSoftwareUpdate
		// </summary>
		// <param name="patchSoftwareUpdate">A PatchSoftwareUpdate full object for a PatchSoftwareUpdate.</param>
		// <param name="nsName">The server name if not using the default given by the proxy token.</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public SoftwarePackage GetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Single-valued read of the package link. Null means no package is linked.
			return GetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
		}
		//<summary id="SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateGet2">
		//Gets the associated SoftwarePackage by id
		// </summary>
		// <param name="patchSoftwareUpdateId">The id of the PatchSoftwareUpdate to get the SoftwareUpdateCreatedSoftwarePackage on.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public SoftwarePackage GetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(global::System.Guid patchSoftwareUpdateId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The package relationship is read as an array and reduced to its first element below.
			SoftwarePackage[] result = (SoftwarePackage[])ServiceHelper.GetAssociatedResourcesForParent(

			patchSoftwareUpdateId,

				"SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate",
				typeof(LorveTra.PatchSoftwareUpdate),
				typeof(LorveTra.SoftwarePackage),

				nsName,
				token,
				useHttps);

			// Empty results give null rather than an exception. With several linked packages only
			// the first is returned.
			if (result.Length > 0)
			{
				return result[0];
			}
			else
			{
				return null;
			}
		}
		//<summary id="SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateClear">
		//Clears the SoftwareUpdateCreatedSoftwarePackage on PatchSoftwareUpdate
		// </summary>
		// <param name="patchSoftwareUpdate">A PatchSoftwareUpdatefull object for a PatchSoftwareUpdate.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void ClearSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
		}
		//<summary id="SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateClear7">
		//Clears the SoftwareUpdateCreatedSoftwarePackage on PatchSoftwareUpdate by id
		// </summary>
		// <param name="patchSoftwareUpdateId">The id of the PatchSoftwareUpdate to remove the SoftwareUpdateCreatedSoftwarePackage from.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void ClearSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(global::System.Guid patchSoftwareUpdateId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			SoftwarePackage toRemove = GetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
			// Nothing linked means no break call.
			if (toRemove != null)
			{
				// The break names only the package found by the Get, that is, the first one the
				// server returned.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate"), patchSoftwareUpdateId, new Guid[] { toRemove.Id });
			}
		}
		//<summary id="SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateSet">
		//Sets the ReferenceRelationship on PatchSoftwareUpdate to the specified object
		// </summary>
		// <param name="patchSoftwareUpdate">A PatchSoftwareUpdatefull object for a PatchSoftwareUpdate.</param>
		// <param name="softwareUpdateCreatedSoftwarePackage">A SoftwarePackage to associate</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void SetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, SoftwarePackage softwareUpdateCreatedSoftwarePackage, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, softwareUpdateCreatedSoftwarePackage.Id, nsName, token, useHttps);
		}
		//<summary id="SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateSet9">
		//Sets the association on PatchSoftwareUpdate
		// </summary>
		// <param name="parentId">The id of the patchSoftwareUpdateif the parent side of the relationship is a collection</param>
		// <param name="childId">An id of a Resource</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void SetSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Set is clear-then-form, so any existing package link is replaced by childId.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// If FormAssociation fails after this clear, the update is left with no linked
			// package.
			ClearSoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
				service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateCreatedSoftwarePackageForPatchSoftwareUpdate"), parentId, new Guid[] { childId});
		}
		//<summary id="SoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateGet">
		//Gets the SoftwareUpdateAppliesToServicePack ReferenceRelationship  on PatchSoftwareUpdate
		// </summary>
		// <param name="patchSoftwareUpdate">A PatchSoftwareUpdate full object for a PatchSoftwareUpdate.</param>
		// <param name="nsName">The server name if not using the default given by the proxy token.</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public ServicePack[] GetSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns every linked service pack, possibly an empty array.
			return GetSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
		}
		//<summary id="SoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateGet1">
		//Gets the associated ServicePack by id
		// </summary>
		// <param name="patchSoftwareUpdateId">The id of the PatchSoftwareUpdate to get the SoftwareUpdateAppliesToServicePack on.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public ServicePack[] GetSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateById(global::System.Guid patchSoftwareUpdateId, String nsName, ProxySecurityToken token, bool useHttps)
		{
				return (ServicePack[])ServiceHelper.GetAssociatedResourcesForParent(

			patchSoftwareUpdateId,

				"SoftwareUpdateAppliesToServicePackForPatchSoftwareUpdate",
				typeof(LorveTra.PatchSoftwareUpdate),
				typeof(LorveTra.ServicePack),

				nsName,
				token,
				useHttps);

		}
		//<summary id="SoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateClear">
		//Clears the SoftwareUpdateAppliesToServicePack on PatchSoftwareUpdate
		// </summary>
		// <param name="patchSoftwareUpdate">A PatchSoftwareUpdatefull object for a PatchSoftwareUpdate.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void ClearSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
		}
		//<summary id="SoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateClear8">
		//Clears the SoftwareUpdateAppliesToServicePack on PatchSoftwareUpdate by id
		// </summary>
		// <param name="patchSoftwareUpdateId">The id of the PatchSoftwareUpdate to remove the SoftwareUpdateAppliesToServicePack from.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void ClearSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateById(global::System.Guid patchSoftwareUpdateId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Read first so the break call lists the exact ids currently linked.
			ServicePack[] toRemove = GetSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
			// Null or empty results skip the server write.
			if (toRemove != null && toRemove.Length > 0)
			{
					service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateAppliesToServicePackForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(toRemove));
			}
		}
		//<summary id="SoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateRemove">
		//Breaks the ReferenceRelationship on an array of type ServicePack from the PatchSoftwareUpdate side of the relationship.
		// </summary>
		// <param name="softwareUpdateAppliesToServicePack">An array of ServicePack to break the association with.</param>
		// <param name="patchSoftwareUpdate">A PatchSoftwareUpdatefull object for a PatchSoftwareUpdate.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void RemoveSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdate(ServicePack[] softwareUpdateAppliesToServicePack, PatchSoftwareUpdate patchSoftwareUpdate, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// An empty service pack array becomes an empty id array, which the by-id method
			// ignores.
			RemoveSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateById(ServiceHelper.BuildGuidsFromResources(softwareUpdateAppliesToServicePack), patchSoftwareUpdate.Id, nsName, token, useHttps);
		}
		//<summary id="SoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateRemove10">
		//Breaks the ReferenceRelationship on an array of type ServicePack from the PatchSoftwareUpdate side of the relationship.
		// </summary>
		// <param name="softwareUpdateAppliesToServicePackIds">An array of ServicePack ids to break the association with.</param>
		// <param name="patchSoftwareUpdateId">The id of the PatchSoftwareUpdate to break the association with.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void RemoveSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateById(Guid[] softwareUpdateAppliesToServicePackIds, global::System.Guid patchSoftwareUpdateId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Zero ids or null means no call is made.
			if (softwareUpdateAppliesToServicePackIds != null && softwareUpdateAppliesToServicePackIds.Length > 0)
			{
					// Only the given service packs are unlinked. The others stay linked.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateAppliesToServicePackForPatchSoftwareUpdate"), patchSoftwareUpdateId, softwareUpdateAppliesToServicePackIds);
			}
		}
		//<summary id="SoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateSet">
		//Sets the ReferenceRelationship on PatchSoftwareUpdate to the specified object
		// </summary>
		// <param name="patchSoftwareUpdate">A PatchSoftwareUpdatefull object for a PatchSoftwareUpdate.</param>
		// <param name="softwareUpdateAppliesToServicePack">A ServicePack to associate</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void SetSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, ServicePack softwareUpdateAppliesToServicePack, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, softwareUpdateAppliesToServicePack.Id, nsName, token, useHttps);
		}
		//<summary id="SoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateSet11">
		//Sets the association on PatchSoftwareUpdate
		// </summary>
		// <param name="parentId">The id of the patchSoftwareUpdateif the parent side of the relationship is a collection</param>
		// <param name="childId">An id of a Resource</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void SetSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateById(global::System.Guid parentId, global::System.Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Despite the array-valued relationship, Set leaves only one linked service pack after
			// success.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing and forming are separate calls. A failure in between leaves no service pack
			// linked.
			ClearSoftwareUpdateAppliesToServicePackForPatchSoftwareUpdateById(parentId, nsName, token, useHttps);
				service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateAppliesToServicePackForPatchSoftwareUpdate"), parentId, new Guid[] { childId});
		}
		//<summary id="ApplicableLocaleForPatchSoftwareUpdateGet">
		//Gets the ApplicableLocale ReferenceRelationship  on PatchSoftwareUpdate
		// </summary>
		// <param name="patchSoftwareUpdate">A PatchSoftwareUpdate full object for a PatchSoftwareUpdate.</param>
		// <param name="nsName">The server name if not using the default given by the proxy token.</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public Culture[] GetApplicableLocaleForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns all linked cultures, possibly an empty array.
			return GetApplicableLocaleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
		}
		//<summary id="ApplicableLocaleForPatchSoftwareUpdateGet10">
		//Gets the associated Culture by id
		// </summary>
		// <param name="patchSoftwareUpdateId">The id of the PatchSoftwareUpdate to get the ApplicableLocale on.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public Culture[] GetApplicableLocaleForPatchSoftwareUpdateById(global::System.Guid patchSoftwareUpdateId, String nsName, ProxySecurityToken token, bool useHttps)
		{
				return (Culture[])ServiceHelper.GetAssociatedResourcesForParent(

			patchSoftwareUpdateId,

				"ApplicableLocaleForPatchSoftwareUpdate",
				typeof(LorveTra.PatchSoftwareUpdate),
				typeof(LorveTra.Culture),

				nsName,
				token,
				useHttps);

		}
		//<summary id="ApplicableLocaleForPatchSoftwareUpdateClear">
		//Clears the ApplicableLocale on PatchSoftwareUpdate
		// </summary>
		// <param name="patchSoftwareUpdate">A PatchSoftwareUpdatefull object for a PatchSoftwareUpdate.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void ClearApplicableLocaleForPatchSoftwareUpdate(PatchSoftwareUpdate patchSoftwareUpdate, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearApplicableLocaleForPatchSoftwareUpdateById(patchSoftwareUpdate.Id, nsName, token, useHttps);
		}
		//<summary id="ApplicableLocaleForPatchSoftwareUpdateClear11">
		//Clears the ApplicableLocale on PatchSoftwareUpdate by id
		// </summary>
		// <param name="patchSoftwareUpdateId">The id of the PatchSoftwareUpdate to remove the ApplicableLocale from.</param>
		// <param name="nsName">The server name if not using the default given by the proxy security token</param>
		// <param name="token">The authentication token.</param>
		// <param name="useHttps">Flag indicating to use a secure service endpoint.</param>
		public void ClearApplicableLocaleForPatchSoftwareUpdateById(global::System.Guid patchSoftwareUpdateId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// The current locales are read from the server so all of them can be unlinked in one
			// call.
			Culture[] toRemove = GetApplicableLocaleForPatchSoftwareUpdateById(patchSoftwareUpdateId, nsName, token, useHttps);
			// An empty locale list sends nothing. Clearing an update with no locales is a no-op.
			if (toRemove != null && toRemove.Length > 0)
			{
					// Every linked culture is unlinked together by passing all their ids.
					service.BreakAssociation(EnumHelper.GetGuidForEnum("ApplicableLocaleForPatchSoftwareUpdate"), patchSoftwareUpdateId, ServiceHelper.BuildGuidsFromResources(toRemove));
			}
		}
	}
}
