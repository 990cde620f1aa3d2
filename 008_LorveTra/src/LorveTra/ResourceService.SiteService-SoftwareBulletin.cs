using System;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;

namespace LorveTra {
	public partial class ResourceService {
	
		/// <summary>
		/// Sets the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="parentId">The unique identifier of the Site Service resource to set the Inventory Rule associated</param>
		/// <param name="childId">The unique identifier of the Inventory Rule resource to set to the Site Service</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void SetIsInstalledForSiteServiceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			// The service proxy is fetched before the clear, and the clear fetches its own. Each
			// step talks to the same namespace with the same token and HTTPS choice.
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Any existing association is broken before the new one is formed, so a Site Service
			// ends up linked to just this one Inventory Rule under this association type.
			ClearIsInstalledForSiteServiceById(parentId, nsName, token, useHttps);
			// The association type is looked up by name. The string must match the one used by the
			// get and clear methods, or Set would form a link that they neither see nor remove.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSiteService"), parentId, new Guid[] { childId});
		}
	
		/// <summary>
		/// Gets the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="siteService">The Site Service to get the Inventory Rule associated</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public InventoryRule GetIsApplicableForSiteService(SiteService siteService, String nsName, ProxySecurityToken token, Boolean useHttps) {
			return GetIsApplicableForSiteServiceById(siteService.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Gets the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="siteServiceId">The unique identifier of the Site Service resource to get the Inventory Rule associated</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public InventoryRule GetIsApplicableForSiteServiceById(Guid siteServiceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			InventoryRule[] isApplicables = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(siteServiceId, "IsApplicableForSiteService",  typeof(SiteService), typeof(InventoryRule), nsName, token, useHttps);
			// This association is treated as single-valued. If the server returns several rules,
			// only the first is returned and the rest are ignored. With none, the result is null.
			if (isApplicables.Length > 0) {
				return isApplicables[0];
			} else {
				return null;
			}
		}
	
		/// <summary>
		/// Clears the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="siteService">The Site Service to get the Inventory Rule associated</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void ClearIsApplicableForSiteService(SiteService siteService, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ClearIsApplicableForSiteServiceById(siteService.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clears the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="siteServiceId">The unique identifier of the Site Service resource to get the Inventory Rule associated</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void ClearIsApplicableForSiteServiceById(Guid siteServiceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isApplicable = GetIsApplicableForSiteServiceById(siteServiceId, nsName, token, useHttps);
			// Null means no rule is linked, so there is no association to break and the server is
			// not called.
			if (isApplicable != null) {
				// The association name here must match the one in the getter, so that the link
				// that was read is the one broken.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSiteService"), siteServiceId, new Guid[] {isApplicable.Id});
			}
		}
	
		/// <summary>
		/// Sets the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="siteService">The Site Service to set the Inventory Rule associated</param>
		/// <param name="isApplicable">The Inventory Rule to set to the Site Service</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void SetIsApplicableForSiteService(SiteService siteService, InventoryRule isApplicable, String nsName, ProxySecurityToken token, Boolean useHttps) {
			SetIsApplicableForSiteServiceById(siteService.Id, isApplicable.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Sets the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="parentId">The unique identifier of the Site Service resource to set the Inventory Rule associated</param>
		/// <param name="childId">The unique identifier of the Inventory Rule resource to set to the Site Service</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void SetIsApplicableForSiteServiceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first makes this a replace, not an add. Afterwards the Site Service has
			// exactly one IsApplicable Inventory Rule, namely childId.
			ClearIsApplicableForSiteServiceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSiteService"), parentId, new Guid[] { childId});
		}
	
		/// <summary>
		/// Gets the Site Service for the Service Desk Issue resource
		/// </summary>
		/// <param name="siteService">The Site Service to get the Service Desk Issues associated</param>
		/// <param name="nsName">The name of the namespace the Service Desk Issue resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public ServiceDeskIncident[] GetServiceDeskIncidentsForSiteService(SiteService siteService, String nsName, ProxySecurityToken token, Boolean useHttps) {
			return GetServiceDeskIncidentsForSiteServiceById(siteService.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Gets the Site Service for the Service Desk Issue resource
		/// </summary>
		/// <param name="siteServiceId">The unique identifier of the Site Service resource to get the Service Desk Issues associated</param>
		/// <param name="nsName">The name of the namespace the Service Desk Issue resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public ServiceDeskIncident[] GetServiceDeskIncidentsForSiteServiceById(Guid siteServiceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			// Returns all linked incidents as an array, which may be empty.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(siteServiceId, "ServiceDeskIncidentsForSiteService",  typeof(SiteService), typeof(ServiceDeskIncident), nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clears the Site Service for the Service Desk Issue resource
		/// </summary>
		/// <param name="siteService">The Site Service to get the Service Desk Issues associated</param>
		/// <param name="nsName">The name of the namespace the Service Desk Issue resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void ClearServiceDeskIncidentsForSiteService(SiteService siteService, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ClearServiceDeskIncidentsForSiteServiceById(siteService.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clears the Site Service for the Service Desk Issue resource
		/// </summary>
		/// <param name="siteServiceId">The unique identifier of the Site Service resource to get the Service Desk Issues associated</param>
		/// <param name="nsName">The name of the namespace the Service Desk Issue resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void ClearServiceDeskIncidentsForSiteServiceById(Guid siteServiceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForSiteServiceById(siteServiceId, nsName, token, useHttps);
			// An empty or null list skips the server call, so clearing a Site Service with no
			// incidents does nothing.
			if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0) {
				// The incident objects are reduced to their identifiers, which is the form
				// BreakAssociation takes.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSiteService"), siteServiceId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}
	
		/// <summary>
		/// Removes the Site Service for the Service Desk Issue resource
		/// </summary>
		/// <param name="serviceDeskIncidents">The Service Desk Issues resources to</param>
		/// <param name="siteService">The Site Service resource to get the Service Desk Issues associated</param>
		/// <param name="nsName">The name of the namespace the Service Desk Issue resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void RemoveServiceDeskIncidentsForSiteService(ServiceDeskIncident[] serviceDeskIncidents, SiteService siteService, String nsName, ProxySecurityToken token, Boolean useHttps) {
			// The resources are turned into identifiers here, and the overload below then decides
			// on a no-op when the list is empty.
			RemoveServiceDeskIncidentsForSiteServiceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), siteService.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Removes the Site Service for the Service Desk Issue resource
		/// </summary>
		/// <param name="serviceDeskIncidentsIds">An array of the Service Desk Issues unique identifiers to remove</param>
		/// <param name="siteServiceId">The Site Service resource to get the Service Desk Issues associated</param>
		/// <param name="nsName">The name of the namespace the Service Desk Issue resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void RemoveServiceDeskIncidentsForSiteServiceById(Guid[] serviceDeskIncidentsIds, Guid siteServiceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty input is a no-op, and no BreakAssociation request is made.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSiteService"), siteServiceId, serviceDeskIncidentsIds);
			}
		}
	
		/// <summary>
		/// Sets the Site Service for the Service Desk Issue resource
		/// </summary>
		/// <param name="siteService">The Site Service resource to set the Service Desk Issues associated</param>
		/// <param name="serviceDeskIncidents">The Service Desk Issues to set to the Site Service</param>
		/// <param name="nsName">The name of the namespace the Service Desk Issue resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void SetServiceDeskIncidentsForSiteService(SiteService siteService, ServiceDeskIncident serviceDeskIncidents, String nsName, ProxySecurityToken token, Boolean useHttps) {
			SetServiceDeskIncidentsForSiteServiceById(siteService.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Sets the Site Service for the Service Desk Issue resource
		/// </summary>
		/// <param name="parentId">The unique identifier of the Site Service resource to set the Service Desk Issues associated</param>
		/// <param name="childId">The unique identifier of the Service Desk Issue to set to the Site Service</param>
		/// <param name="nsName">The name of the namespace the Service Desk Issue resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void SetServiceDeskIncidentsForSiteServiceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing breaks every linked Service Desk Incident, not just one. Calling Set
			// therefore leaves only childId linked, and a caller that wants several must use Form
			// on its own or re-add the others.
			ClearServiceDeskIncidentsForSiteServiceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSiteService"), parentId, new Guid[] { childId});
		}
	
		/// <summary>
		/// Sets the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="parentId">The unique identifier of the Site Service resource to set the Inventory Rule associated</param>
		/// <param name="childId">The unique identifier of the Inventory Rule resource to set to the Site Service</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void SetIsUpgradableForSiteServiceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing before forming keeps at most one IsUpgradable Inventory Rule on the Site
			// Service.
			ClearIsUpgradableForSiteServiceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSiteService"), parentId, new Guid[] { childId});
		}
	
		/// <summary>
		/// Gets the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="siteService">The Site Service to get the Inventory Rule associated</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public InventoryRule GetIsUpgradableForSiteService(SiteService siteService, String nsName, ProxySecurityToken token, Boolean useHttps) {
			return GetIsUpgradableForSiteServiceById(siteService.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Gets the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="siteServiceId">The unique identifier of the Site Service resource to get the Inventory Rule associated</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public InventoryRule GetIsUpgradableForSiteServiceById(Guid siteServiceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			InventoryRule[] isUpgradables = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(siteServiceId, "IsUpgradableForSiteService",  typeof(SiteService), typeof(InventoryRule), nsName, token, useHttps);
			// Only the first associated rule is returned. An empty result gives null, which the
			// clear method relies on to skip the break call.
			if (isUpgradables.Length > 0) {
				return isUpgradables[0];
			} else {
				return null;
			}
		}
	
		/// <summary>
		/// Clears the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="siteService">The Site Service to get the Inventory Rule associated</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void ClearIsUpgradableForSiteService(SiteService siteService, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ClearIsUpgradableForSiteServiceById(siteService.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clears the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="siteServiceId">The unique identifier of the Site Service resource to get the Inventory Rule associated</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void ClearIsUpgradableForSiteServiceById(Guid siteServiceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isUpgradable = GetIsUpgradableForSiteServiceById(siteServiceId, nsName, token, useHttps);
			// Skipping on null avoids a BreakAssociation call with nothing to break.
			if (isUpgradable != null) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSiteService"), siteServiceId, new Guid[] {isUpgradable.Id});
			}
		}
	
		/// <summary>
		/// Sets the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="siteService">The Site Service to set the Inventory Rule associated</param>
		/// <param name="isUpgradable">The Inventory Rule to set to the Site Service</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void SetIsUpgradableForSiteService(SiteService siteService, InventoryRule isUpgradable, String nsName, ProxySecurityToken token, Boolean useHttps) {
			SetIsUpgradableForSiteServiceById(siteService.Id, isUpgradable.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Gets the default package policy Inventory Rules for the Site Service resource
		/// </summary>
		/// <param name="siteService">The Site Service to get the Inventory Rules associated</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public InventoryRule[] GetDefaultPackagePolicyForSiteService(SiteService siteService, String nsName, ProxySecurityToken token, Boolean useHttps) {
			return GetDefaultPackagePolicyForSiteServiceById(siteService.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Gets the default package policy Inventory Rules for the Site Service resource
		/// </summary>
		/// <param name="siteServiceId">The unique identifier of the Site Service resource to get the Inventory Rules associated</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public InventoryRule[] GetDefaultPackagePolicyForSiteServiceById(Guid siteServiceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			// Unlike the single-rule getters, this returns every linked rule, not just the first.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(siteServiceId, "DefaultPackagePolicyForSiteService",  typeof(SiteService), typeof(InventoryRule), nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clears the default package policy Inventory Rules for the Site Service resource
		/// </summary>
		/// <param name="siteService">The Site Service to clear the Inventory Rules associated</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void ClearDefaultPackagePolicyForSiteService(SiteService siteService, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ClearDefaultPackagePolicyForSiteServiceById(siteService.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clears the default package policy Inventory Rules for the Site Service resource
		/// </summary>
		/// <param name="siteServiceId">The unique identifier of the Site Service resource to clear the Inventory Rules associated</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void ClearDefaultPackagePolicyForSiteServiceById(Guid siteServiceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicies = GetDefaultPackagePolicyForSiteServiceById(siteServiceId, nsName, token, useHttps);
			// No break request is sent when no default package policy rules are linked.
			if (defaultPackagePolicies != null && defaultPackagePolicies.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSiteService"), siteServiceId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicies));
			}
		}
	
		/// <summary>
		/// Removes the default package policy Inventory Rules for the Site Service resource
		/// </summary>
		/// <param name="defaultPackagePolicy">The Inventory Rule resources to remove</param>
		/// <param name="siteService">The Site Service resource to remove the Inventory Rules from</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void RemoveDefaultPackagePolicyForSiteService(InventoryRule[] defaultPackagePolicy, SiteService siteService, String nsName, ProxySecurityToken token, Boolean useHttps) {
			// The resources are converted to identifiers before the shared identifier-based
			// removal.
			RemoveDefaultPackagePolicyForSiteServiceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), siteService.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Removes the default package policy Inventory Rules for the Site Service resource
		/// </summary>
		/// <param name="defaultPackagePolicyIds">An array of the Inventory Rule unique identifiers to remove</param>
		/// <param name="siteServiceId">The unique identifier of the Site Service resource to remove the Inventory Rules from</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void RemoveDefaultPackagePolicyForSiteServiceById(Guid[] defaultPackagePolicyIds, Guid siteServiceId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty identifier list leaves the associations untouched and makes no
			// server call.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSiteService"), siteServiceId, defaultPackagePolicyIds);
			}
		}
	
		/// <summary>
		/// Sets the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="siteService">The Site Service to set the Inventory Rule associated</param>
		/// <param name="defaultPackagePolicy">The Inventory Rule to set to the Site Service</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void SetDefaultPackagePolicyForSiteService(SiteService siteService, InventoryRule defaultPackagePolicy, String nsName, ProxySecurityToken token, Boolean useHttps) {
			SetDefaultPackagePolicyForSiteServiceById(siteService.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Sets the Site Service for the Inventory Rule resource
		/// </summary>
		/// <param name="parentId">The unique identifier of the Site Service resource to set the Inventory Rule associated</param>
		/// <param name="childId">The unique identifier of the Inventory Rule resource to set to the Site Service</param>
		/// <param name="nsName">The name of the namespace the Inventory Rule resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void SetDefaultPackagePolicyForSiteServiceById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing removes all current default package policy rules, so after this call the
			// Site Service holds only childId, even though the getter returns an array.
			ClearDefaultPackagePolicyForSiteServiceById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSiteService"), parentId, new Guid[] { childId});
		}
	
		/// <summary>
		/// Gets the Software Bulletin resources with the specified unique identifiers
		/// </summary>
		/// <param name="ids">The unique identifiers for the Software Bulletin resources to retrieve</param>		
		/// <param name="fetchDataWith">Optional list of the data classes to have data populated into each resource</param>		
		/// <param name="nsName">The name of the namespace the Software Bulletin resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public SoftwareBulletin[] GetSoftwareBulletinByIds(Guid[] ids, SoftwareBulletinDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps) {
			// The typed array is obtained by casting the helper's result to the bulletin array
			// type. fetchDataWith chooses which data classes are filled in on each returned
			// bulletin.
			return (SoftwareBulletin[])ServiceHelper.GetResourcesById(ids, fetchDataWith, typeof(SoftwareBulletin), nsName, token, useHttps);
		}
	
		/// <summary>
		/// Gets all the Software Bulletin resources
		/// </summary>
		/// <param name="fetchDataWith">Optional list of the data classes to have data populated into each resource</param>
		/// <param name="nsName">The name of the namespace the Software Bulletin resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public SoftwareBulletin[] GetAllSoftwareBulletins(SoftwareBulletinDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, Boolean useHttps) {
			// Returns every bulletin in the namespace, with only the data classes listed in
			// fetchDataWith filled in.
			return (SoftwareBulletin[])ServiceHelper.GetAllResourcesOfType(typeof(SoftwareBulletin), fetchDataWith, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Saves the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletin">The Software Bulletin resource to save</param>
		/// <param name="nsName">The name of the namespace the Software Bulletin resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public Guid SaveSoftwareBulletin(SoftwareBulletin softwareBulletin, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// An empty identifier marks a bulletin that does not yet exist on the server. A bare
			// resource is created first from only its name and description, and the full save that
			// follows fills in the rest.
			if (softwareBulletin.Id.Equals(Guid.Empty)) {
				SoftwareBulletin createdResource = (SoftwareBulletin)ServiceHelper.CreateResource(softwareBulletin.Name, softwareBulletin.Description, typeof(SoftwareBulletin), nsName, token, useHttps);
						// Copy the server-assigned identifier and creation details onto the
						// caller's object, so that it points at the new resource from here on and
						// the save below updates that resource instead of creating another one.
						softwareBulletin.SetProtectedInfo("_id", createdResource.Id);			softwareBulletin.OwnerNSGUID = createdResource.OwnerNSGUID;			softwareBulletin.CreateDate = createdResource.CreateDate;			softwareBulletin.CreatedBy = createdResource.CreatedBy;
			}
	
			// Build the payload only after the identifier has been set, so that it carries the
			// newly created identifier and not the empty one.
			ResourceData resDat = ServiceHelper.CreateResourceDataFromResource(softwareBulletin);
			global::System.Collections.ArrayList dataClasses = new global::System.Collections.ArrayList();
			// ClassData is set from a list that nothing adds to, so the save always sends an empty
			// array of data-class entries.
			resDat.ClassData = (DataClassData[])dataClasses.ToArray(typeof (DataClassData));
			try {
				service.SaveResource(resDat);
			}
			catch (Exception e) {
				// The original failure is kept as the inner exception. The message names the
				// resource type and the identifier, which for a new bulletin is already the
				// created one, because creation has run by this point.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "SoftwareBulletin",  softwareBulletin.Id), e);
			}
			// Dirty flags are cleared only after SaveResource returns. A failed save throws first
			// and leaves the object still marked as changed, so it can be retried.
			softwareBulletin.ClearDirtyAttributes();
			
			// Returns the identifier carried in the saved payload. For a new bulletin this is the
			// identifier assigned at creation.
			return resDat.ResourceGUID;
		}
	
		/// <summary>
		/// Deletes the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletin">The Software Bulletin resource to delete</param>
		/// <param name="nsName">The name of the namespace the Software Bulletin resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void DeleteSoftwareBulletin(SoftwareBulletin softwareBulletin, String nsName, ProxySecurityToken token, Boolean useHttps) {
			DeleteSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Deletes the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletinId">The unique identifier of the Software Bulletin resource to delete</param>
		/// <param name="nsName">The name of the namespace the Software Bulletin resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>	
		public void DeleteSoftwareBulletinById(Guid softwareBulletinId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletes by identifier only. Associations are not cleared here first.
			service.DeleteResource(softwareBulletinId);
		}
	
		/// <summary>
		/// Gets the Software Updates for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletin">The Software Bulletin to get the Software Updates associated</param>
		/// <param name="nsName">The name of the namespace the Software Update resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public PatchSoftwareUpdate[] GetSoftwareUpdateForSoftwareBulletin(SoftwareBulletin softwareBulletin, String nsName, ProxySecurityToken token, Boolean useHttps) {
			return GetSoftwareUpdateForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Gets the Software Updates for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletinId">The unique identifier of the Software Bulletin resource to get the Software Updates associated</param>
		/// <param name="nsName">The name of the namespace the Software Update resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public PatchSoftwareUpdate[] GetSoftwareUpdateForSoftwareBulletinById(Guid softwareBulletinId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			// Returns every Software Update linked to the bulletin.
			return (PatchSoftwareUpdate[])ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "SoftwareUpdateForSoftwareBulletin",  typeof(SoftwareBulletin), typeof(PatchSoftwareUpdate), nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clears the Software Updates for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletin">The Software Bulletin to clear the Software Updates associated</param>
		/// <param name="nsName">The name of the namespace the Software Update resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void ClearSoftwareUpdateForSoftwareBulletin(SoftwareBulletin softwareBulletin, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ClearSoftwareUpdateForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clears the Software Updates for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletinId">The unique identifier of the Software Bulletin resource to clear the Software Updates associated</param>
		/// <param name="nsName">The name of the namespace the Software Update resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void ClearSoftwareUpdateForSoftwareBulletinById(Guid softwareBulletinId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			PatchSoftwareUpdate[] softwareUpdates = GetSoftwareUpdateForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
			// Nothing is unlinked, and no call is made, when the bulletin has no Software Updates.
			if (softwareUpdates != null && softwareUpdates.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateForSoftwareBulletin"), softwareBulletinId, ServiceHelper.BuildGuidsFromResources(softwareUpdates));
			}
		}
	
		/// <summary>
		/// Removes the Software Updates for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareUpdate">The Software Update resources to remove</param>
		/// <param name="softwareBulletin">The Software Bulletin resource to remove the Software Updates from</param>
		/// <param name="nsName">The name of the namespace the Software Update resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void RemoveSoftwareUpdateForSoftwareBulletin(PatchSoftwareUpdate[] softwareUpdate, SoftwareBulletin softwareBulletin, String nsName, ProxySecurityToken token, Boolean useHttps) {
			// The conversion to identifiers happens before the shared removal, which ignores an
			// empty list.
			RemoveSoftwareUpdateForSoftwareBulletinById(ServiceHelper.BuildGuidsFromResources(softwareUpdate), softwareBulletin.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Removes the Software Updates for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareUpdateIds">An array of the Software Update unique identifiers to remove</param>
		/// <param name="softwareBulletinId">The unique identifier of the Software Bulletin resource to remove the Software Updates from</param>
		/// <param name="nsName">The name of the namespace the Software Update resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void RemoveSoftwareUpdateForSoftwareBulletinById(Guid[] softwareUpdateIds, Guid softwareBulletinId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty identifier list returns without contacting the server.
			if (softwareUpdateIds != null && softwareUpdateIds.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateForSoftwareBulletin"), softwareBulletinId, softwareUpdateIds);
			}
		}
	
		/// <summary>
		/// Sets the Software Update for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletin">The Software Bulletin resource to set the Software Update associated</param>
		/// <param name="softwareUpdate">The Software Update to set to the Software Bulletin</param>
		/// <param name="nsName">The name of the namespace the Software Update resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void SetSoftwareUpdateForSoftwareBulletin(SoftwareBulletin softwareBulletin, PatchSoftwareUpdate softwareUpdate, String nsName, ProxySecurityToken token, Boolean useHttps) {
			SetSoftwareUpdateForSoftwareBulletinById(softwareBulletin.Id, softwareUpdate.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Sets the Software Update for the Software Bulletin resource
		/// </summary>
		/// <param name="parentId">The unique identifier of the Software Bulletin resource to set the Software Update associated</param>
		/// <param name="childId">The unique identifier of the Software Update to set to the Software Bulletin</param>
		/// <param name="nsName">The name of the namespace the Software Update resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void SetSoftwareUpdateForSoftwareBulletinById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// All Software Updates currently linked to the bulletin are removed before childId is
			// linked. Afterwards the bulletin has exactly one update.
			ClearSoftwareUpdateForSoftwareBulletinById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("SoftwareUpdateForSoftwareBulletin"), parentId, new Guid[] { childId});
		}
	
		/// <summary>
		/// Gets the Company for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletin">The Software Bulletin to get the Company associated</param>
		/// <param name="nsName">The name of the namespace the Company resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public Company GetVendorForSoftwareBulletin(SoftwareBulletin softwareBulletin, String nsName, ProxySecurityToken token, Boolean useHttps) {
			return GetVendorForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Gets the Company for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletinId">The unique identifier of the Software Bulletin resource to get the Company associated</param>
		/// <param name="nsName">The name of the namespace the Company resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public Company GetVendorForSoftwareBulletinById(Guid softwareBulletinId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			Company[] vendors = (Company[])ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "VendorForSoftwareBulletin",  typeof(SoftwareBulletin), typeof(Company), nsName, token, useHttps);
			// Only the first vendor is used. With no vendor the result is null.
			if (vendors.Length > 0) {
				return vendors[0];
			} else {
				return null;
			}
		}
	
		/// <summary>
		/// Clears the Company for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletin">The Software Bulletin to clear the Company associated</param>
		/// <param name="nsName">The name of the namespace the Company resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void ClearVendorForSoftwareBulletin(SoftwareBulletin softwareBulletin, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ClearVendorForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clears the Company for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletinId">The unique identifier of the Software Bulletin resource to clear the Company associated</param>
		/// <param name="nsName">The name of the namespace the Company resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void ClearVendorForSoftwareBulletinById(Guid softwareBulletinId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			Company vendor = GetVendorForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
			// With no vendor linked, nothing is sent to the server.
			if (vendor != null) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareBulletin"), softwareBulletinId, new Guid[] {vendor.Id});
			}
		}
	
		/// <summary>
		/// Sets the Company for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletin">The Software Bulletin to set the Company associated</param>
		/// <param name="vendor">The Company to set to the Software Bulletin</param>
		/// <param name="nsName">The name of the namespace the Company resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void SetVendorForSoftwareBulletin(SoftwareBulletin softwareBulletin, Company vendor, String nsName, ProxySecurityToken token, Boolean useHttps) {
			SetVendorForSoftwareBulletinById(softwareBulletin.Id, vendor.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Sets the Company for the Software Bulletin resource
		/// </summary>
		/// <param name="parentId">The unique identifier of the Software Bulletin resource to set the Company associated</param>
		/// <param name="childId">The unique identifier of the Company resource to set to the Software Bulletin</param>
		/// <param name="nsName">The name of the namespace the Company resource resides upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void SetVendorForSoftwareBulletinById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first keeps a single vendor per bulletin. With no current vendor the clear
			// does nothing and only the new link is formed.
			ClearVendorForSoftwareBulletinById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("VendorForSoftwareBulletin"), parentId, new Guid[] { childId});
		}
	
		/// <summary>
		/// Gets the Service Desk Changes affecting the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletin">The Software Bulletin to get the Service Desk Changes associated</param>
		/// <param name="nsName">The name of the namespace the Service Desk Change resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareBulletin(SoftwareBulletin softwareBulletin, String nsName, ProxySecurityToken token, Boolean useHttps) {
			return GetServiceDeskChangesAffectingResourceForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Gets the Service Desk Changes affecting the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletinId">The unique identifier of the Software Bulletin resource to get the Service Desk Changes associated</param>
		/// <param name="nsName">The name of the namespace the Service Desk Change resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForSoftwareBulletinById(Guid softwareBulletinId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			// Returns every linked Service Desk Change.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "ServiceDeskChangesAffectingResourceForSoftwareBulletin",  typeof(SoftwareBulletin), typeof(ServiceDeskChange), nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clears the Service Desk Changes affecting the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletin">The Software Bulletin to clear the Service Desk Changes associated</param>
		/// <param name="nsName">The name of the namespace the Service Desk Change resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void ClearServiceDeskChangesAffectingResourceForSoftwareBulletin(SoftwareBulletin softwareBulletin, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ClearServiceDeskChangesAffectingResourceForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clears the Service Desk Changes affecting the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletinId">The unique identifier of the Software Bulletin resource to clear the Service Desk Changes associated</param>
		/// <param name="nsName">The name of the namespace the Service Desk Change resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void ClearServiceDeskChangesAffectingResourceForSoftwareBulletinById(Guid softwareBulletinId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] serviceDeskChanges = GetServiceDeskChangesAffectingResourceForSoftwareBulletinById(softwareBulletinId, nsName, token, useHttps);
			// Clearing a bulletin with no linked changes makes no server call.
			if (serviceDeskChanges != null && serviceDeskChanges.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareBulletin"), softwareBulletinId, ServiceHelper.BuildGuidsFromResources(serviceDeskChanges));
			}
		}
	
		/// <summary>
		/// Removes the Service Desk Changes affecting the Software Bulletin resource
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource">The Service Desk Change resources to remove</param>
		/// <param name="softwareBulletin">The Software Bulletin resource to remove the Service Desk Changes from</param>
		/// <param name="nsName">The name of the namespace the Service Desk Change resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void RemoveServiceDeskChangesAffectingResourceForSoftwareBulletin(ServiceDeskChange[] serviceDeskChangesAffectingResource, SoftwareBulletin softwareBulletin, String nsName, ProxySecurityToken token, Boolean useHttps) {
			// The resources are converted to identifiers, and the identifier overload does the
			// actual unlink.
			RemoveServiceDeskChangesAffectingResourceForSoftwareBulletinById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), softwareBulletin.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Removes the Service Desk Changes affecting the Software Bulletin resource
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResourceIds">An array of the Service Desk Change unique identifiers to remove</param>
		/// <param name="softwareBulletinId">The unique identifier of the Software Bulletin resource to remove the Service Desk Changes from</param>
		/// <param name="nsName">The name of the namespace the Service Desk Change resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void RemoveServiceDeskChangesAffectingResourceForSoftwareBulletinById(Guid[] serviceDeskChangesAffectingResourceIds, Guid softwareBulletinId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty identifier list makes this call a no-op.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareBulletin"), softwareBulletinId, serviceDeskChangesAffectingResourceIds);
			}
		}
	
		/// <summary>
		/// Sets the Service Desk Change affecting the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletin">The Software Bulletin resource to set the Service Desk Change associated</param>
		/// <param name="serviceDeskChangesAffectingResource">The Service Desk Change to set to the Software Bulletin</param>
		/// <param name="nsName">The name of the namespace the Service Desk Change resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void SetServiceDeskChangesAffectingResourceForSoftwareBulletin(SoftwareBulletin softwareBulletin, ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, ProxySecurityToken token, Boolean useHttps) {
			SetServiceDeskChangesAffectingResourceForSoftwareBulletinById(softwareBulletin.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Sets the Service Desk Change affecting the Software Bulletin resource
		/// </summary>
		/// <param name="parentId">The unique identifier of the Software Bulletin resource to set the Service Desk Change associated</param>
		/// <param name="childId">The unique identifier of the Service Desk Change to set to the Software Bulletin</param>
		/// <param name="nsName">The name of the namespace the Service Desk Change resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void SetServiceDeskChangesAffectingResourceForSoftwareBulletinById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Every Service Desk Change linked to the bulletin is unlinked first, leaving childId
			// as the only one.
			ClearServiceDeskChangesAffectingResourceForSoftwareBulletinById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForSoftwareBulletin"), parentId, new Guid[] { childId});
		}
	
		/// <summary>
		/// Gets the Service Desk Problems for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletin">The Software Bulletin to get the Service Desk Problems associated</param>
		/// <param name="nsName">The name of the namespace the Service Desk Problem resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareBulletin(SoftwareBulletin softwareBulletin, String nsName, ProxySecurityToken token, Boolean useHttps) {
			return GetServiceDeskProblemsForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Gets the Service Desk Problems for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletinId">The unique identifier of the Software Bulletin resource to get the Service Desk Problems associated</param>
		/// <param name="nsName">The name of the namespace the Service Desk Problem resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public ServiceDeskProblem[] GetServiceDeskProblemsForSoftwareBulletinById(Guid softwareBulletinId, String nsName, ProxySecurityToken token, Boolean useHttps) {
			// Returns every Service Desk Problem linked to the bulletin.
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(softwareBulletinId, "ServiceDeskProblemsForSoftwareBulletin",  typeof(SoftwareBulletin), typeof(ServiceDeskProblem), nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clears the Service Desk Problems for the Software Bulletin resource
		/// </summary>
		/// <param name="softwareBulletin">The Software Bulletin to clear the Service Desk Problems associated</param>
		/// <param name="nsName">The name of the namespace the Service Desk Problem resources reside upon</param>
		/// <param name="token">The proxy object for Authentication Token</param>
		/// <param name="useHttps">Flag that determines if HTTPS should be used to communicate to the namespace </param>
		public void ClearServiceDeskProblemsForSoftwareBulletin(SoftwareBulletin softwareBulletin, String nsName, ProxySecurityToken token, Boolean useHttps) {
			ClearServiceDeskProblemsForSoftwareBulletinById(softwareBulletin.Id, nsName, token, useHttps);
		}

	}
}
