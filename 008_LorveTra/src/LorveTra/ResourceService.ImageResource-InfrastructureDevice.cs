using System;
using System.Collections;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using System.Web.Services;

namespace LorveTra
{
    /// <summary>
    /// This expectations framework class represents the collection of services you can access through a resource context.
    /// If you generated a resource context, the context makes calls to this services class
    /// to provide you an object-based wrapper around ResMS.
    /// If you only generated classbindings, you can still call these methods yourself (without an instance of the class).
    /// 
    /// namespace: Workflow/LorveTra
    /// </summary>
	public partial class ResourceService
	{
    /// <summary>
	/// The clear isinstalled for image resource by id.
	/// </summary>
    /// <param name="imageResourceId">The image resource id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void ClearIsInstalledForImageResourceById(Guid imageResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // The current link is looked up first because BreakAssociation needs the child Id.
            // With no link, no break call is made.
            InventoryRule existingResource = this.GetIsInstalledForImageResourceById(imageResourceId, nsName, token, useHttps);
            if (existingResource != null)
            {
                // Only the single rule returned by the getter is unlinked. Any further links of
                // this kind stay in place.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForImageResource"), imageResourceId, new Guid[1] { existingResource.Id });
            }
        }
    /// <summary>
	/// The set is installed for image resource.
	/// </summary>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="isInstalled">The isinstalled.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void SetIsInstalledForImageResource(ImageResource imageResource, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The object overloads read Id straight from their arguments, so a null image resource
            // or null rule throws before any service call is made.
            this.SetIsInstalledForImageResourceById(imageResource.Id, isInstalled.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The set is installed for image resource by id.
	/// </summary>
    /// <param name="parentId">The parent id.</param>
    /// <param name="childId">The child id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void SetIsInstalledForImageResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing first keeps at most one link of this kind on the image resource. This pair
            // of calls is not atomic. If FormAssociation fails, the old link has already been
            // broken and nothing replaces it.
            ClearIsInstalledForImageResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForImageResource"), parentId, new Guid[1] { childId });
        }
    /// <summary>
	/// The get is applicable for image resource.
	/// </summary>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
	/// <returns>InventoryRule</returns>
        public InventoryRule GetIsApplicableForImageResource(ImageResource imageResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsApplicableForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The get is applicable for image resource by id.
	/// </summary>
    /// <param name="imageResourceId">The image resource id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
	/// <returns>InventoryRule</returns>
        public InventoryRule GetIsApplicableForImageResourceById(Guid imageResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The type names must match the LorveTra namespace of these classes. Type.GetType
            // returns null for a name it cannot resolve.
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(imageResourceId, "IsApplicableForImageResource", Type.GetType("LorveTra.ImageResource"),
            Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

            // Only the first associated rule is returned, and an empty result gives null. If the
            // server holds several links of this kind, the rest are not visible here, and the
            // Clear method unlinks only this first one.
            if (resources.Length > 0) return resources[0];
            else return null;
        }
    /// <summary>
	/// The clear is applicable for image resource.
	/// </summary>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void ClearIsApplicableForImageResource(ImageResource imageResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsApplicableForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The clear is applicable for image resource by id.
	/// </summary>
    /// <param name="imageResourceId">The image resource id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void ClearIsApplicableForImageResourceById(Guid imageResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // With no current rule, nothing is sent to the server.
            InventoryRule existingResource = this.GetIsApplicableForImageResourceById(imageResourceId, nsName, token, useHttps);
            if (existingResource != null)
            {
                // Only the first linked rule is unlinked. Any others stay in place.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForImageResource"), imageResourceId, new Guid[1] { existingResource.Id });
            }
        }
    /// <summary>
	/// The set is applicable for image resource.
	/// </summary>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="isApplicable">The isapplicable.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void SetIsApplicableForImageResource(ImageResource imageResource, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null argument throws before any service call is made.
            this.SetIsApplicableForImageResourceById(imageResource.Id, isApplicable.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The set is applicable for image resource by id.
	/// </summary>
    /// <param name="parentId">The parent id.</param>
    /// <param name="childId">The child id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void SetIsApplicableForImageResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear then form keeps a single applicable rule per image resource. If the second
            // call fails, the image resource is left with no rule of this kind.
            ClearIsApplicableForImageResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForImageResource"), parentId, new Guid[1] { childId });
        }
    /// <summary>
	/// The get service desk incidents for image resource.
	/// </summary>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
	/// <returns>ServiceDeskIncident[]</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForImageResource(ImageResource imageResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetServiceDeskIncidentsForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The get service desk incidents for image resource by id.
	/// </summary>
    /// <param name="imageResourceId">The image resource id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
	/// <returns>ServiceDeskIncident[]</returns>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForImageResourceById(Guid imageResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The cast assumes the helper builds an array of the element type named here, so the
            // type name and the cast must stay in step.
            return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(imageResourceId, "ServiceDeskIncidentsForImageResource", 
            Type.GetType("LorveTra.ImageResource"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
        }
    /// <summary>
	/// The clear service desk incidents for image resource.
	/// </summary>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void ClearServiceDeskIncidentsForImageResource(ImageResource imageResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearServiceDeskIncidentsForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The clear service desk incidents for image resource by id.
	/// </summary>
    /// <param name="imageResourceId">The image resource id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void ClearServiceDeskIncidentsForImageResourceById(Guid imageResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All linked incidents are fetched so they can be unlinked in one call.
            ServiceDeskIncident[] existingResources = this.GetServiceDeskIncidentsForImageResourceById(imageResourceId, nsName, token, useHttps);
            // Nothing is sent when no incidents are linked. The service proxy above is still
            // created even in that case.
            if (existingResources != null && existingResources.Length > 0)
            {
                // A single BreakAssociation call unlinks the whole set of incidents.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForImageResource"), imageResourceId, ServiceHelper.BuildGuidsFromResources(existingResources)); 
            }
        }
    /// <summary>
	/// The remove service desk incidents for image resource.
	/// </summary>
    /// <param name="serviceDeskIncidents">The service desk incidents.</param>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void RemoveServiceDeskIncidentsForImageResource(ServiceDeskIncident[] serviceDeskIncidents, ImageResource imageResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The incident objects are turned into Ids here. The Id overload then skips the call
            // when the resulting list is empty.
            RemoveServiceDeskIncidentsForImageResourceById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), imageResource.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The remove service desk incidents for image resource by id.
	/// </summary>
    /// <param name="serviceDeskIncidentsIds">The service desk incidents ids.</param>
    /// <param name="imageResourceId">The image resource id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void RemoveServiceDeskIncidentsForImageResourceById(Guid[] serviceDeskIncidentsIds, Guid imageResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
			// A null or empty Id list is a no-op, so callers can pass an empty selection safely.
			// Ids that are not currently linked are passed to the service as given, and no check
			// is made here.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                // Only the listed incidents are unlinked. Other incidents stay linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForImageResource"), imageResourceId, serviceDeskIncidentsIds);
            }
        }
    /// <summary>
	/// The set service desk incidents for image resource.
	/// </summary>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="serviceDeskIncidents">The service desk incidents.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void SetServiceDeskIncidentsForImageResource(ImageResource imageResource, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Although the parameter name is plural, it takes a single incident. It replaces all
            // existing incident links with this one.
            this.SetServiceDeskIncidentsForImageResourceById(imageResource.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The set service desk incidents for image resource by id.
	/// </summary>
    /// <param name="parentId">The parent id.</param>
    /// <param name="childId">The child id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void SetServiceDeskIncidentsForImageResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clearing removes every incident linked to the image resource, not just a matching
            // one. After this call exactly one incident remains linked: the child. Use a Remove
            // method to unlink chosen incidents and keep the rest.
            ClearServiceDeskIncidentsForImageResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForImageResource"), parentId, new Guid[1] { childId });
        }
    /// <summary>
	/// The get is upgradable for image resource.
	/// </summary>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
	/// <returns>InventoryRule</returns>
        public InventoryRule GetIsUpgradableForImageResource(ImageResource imageResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetIsUpgradableForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The get is upgradable for image resource by id.
	/// </summary>
    /// <param name="imageResourceId">The image resource id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
	/// <returns>InventoryRule</returns>
        public InventoryRule GetIsUpgradableForImageResourceById(Guid imageResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            InventoryRule[] resources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(imageResourceId, "IsUpgradableForImageResource", Type.GetType("LorveTra.ImageResource"),
            Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);

            // Only the first associated rule is returned, and an empty result gives null. The
            // Clear method relies on this value, so it breaks at most one link per call.
            if (resources.Length > 0) return resources[0];
            else return null;
        }
    /// <summary>
	/// The clear is upgradable for image resource.
	/// </summary>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void ClearIsUpgradableForImageResource(ImageResource imageResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearIsUpgradableForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The clear is upgradable for image resource by id.
	/// </summary>
    /// <param name="imageResourceId">The image resource id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void ClearIsUpgradableForImageResourceById(Guid imageResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // With no current rule, nothing is sent to the server.
            InventoryRule existingResource = this.GetIsUpgradableForImageResourceById(imageResourceId, nsName, token, useHttps);
            if (existingResource != null)
            {
                // Only the first linked rule is unlinked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForImageResource"), imageResourceId, new Guid[1] { existingResource.Id });
            }
        }
    /// <summary>
	/// The set is upgradable for image resource.
	/// </summary>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="isUpgradable">The isupgradable.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void SetIsUpgradableForImageResource(ImageResource imageResource, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null argument throws before any service call is made.
            this.SetIsUpgradableForImageResourceById(imageResource.Id, isUpgradable.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The set is upgradable for image resource by id.
	/// </summary>
    /// <param name="parentId">The parent id.</param>
    /// <param name="childId">The child id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void SetIsUpgradableForImageResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Clear then form keeps a single upgradable rule per image resource. This is not
            // atomic, so a failure in FormAssociation leaves no rule linked.
            ClearIsUpgradableForImageResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForImageResource"), parentId, new Guid[1] { childId });
        }
    /// <summary>
	/// The get default package policy for image resource.
	/// </summary>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
	/// <returns>InventoryRule[]</returns>
        public InventoryRule[] GetDefaultPackagePolicyForImageResource(ImageResource imageResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetDefaultPackagePolicyForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The get default package policy for image resource by id.
	/// </summary>
    /// <param name="imageResourceId">The image resource id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
	/// <returns>InventoryRule[]</returns>
        public InventoryRule[] GetDefaultPackagePolicyForImageResourceById(Guid imageResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Every linked rule is returned, so this can return more than one entry.
            return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(imageResourceId, "DefaultPackagePolicyForImageResource", 
            Type.GetType("LorveTra.ImageResource"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
        }
    /// <summary>
	/// The clear default package policy for image resource.
	/// </summary>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void ClearDefaultPackagePolicyForImageResource(ImageResource imageResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ClearDefaultPackagePolicyForImageResourceById(imageResource.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The clear default package policy for image resource by id.
	/// </summary>
    /// <param name="imageResourceId">The image resource id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void ClearDefaultPackagePolicyForImageResourceById(Guid imageResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // All linked package policies are fetched so they can be unlinked together.
            InventoryRule[] existingResources = this.GetDefaultPackagePolicyForImageResourceById(imageResourceId, nsName, token, useHttps);
            // Nothing is sent when no policies are linked.
            if (existingResources != null && existingResources.Length > 0)
            {
                // A single BreakAssociation call unlinks every linked policy.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForImageResource"), imageResourceId, ServiceHelper.BuildGuidsFromResources(existingResources)); 
            }
        }
    /// <summary>
	/// The remove default package policy for image resource.
	/// </summary>
    /// <param name="defaultPackagePolicy">The default package policy.</param>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void RemoveDefaultPackagePolicyForImageResource(InventoryRule[] defaultPackagePolicy, ImageResource imageResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The policy objects are turned into Ids here. The Id overload then skips the call
            // when the list is empty.
            RemoveDefaultPackagePolicyForImageResourceById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), imageResource.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The remove default package policy for image resource by id.
	/// </summary>
    /// <param name="defaultPackagePolicyIds">The default package policy ids.</param>
    /// <param name="imageResourceId">The image resource id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void RemoveDefaultPackagePolicyForImageResourceById(Guid[] defaultPackagePolicyIds, Guid imageResourceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            
			// A null or empty Id list is a no-op and no service call is made.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                // Only the listed policies are unlinked. Other policies stay linked.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForImageResource"), imageResourceId, defaultPackagePolicyIds);
            }
        }
    /// <summary>
	/// The set default package policy for image resource.
	/// </summary>
    /// <param name="imageResource">The image resource.</param>
    /// <param name="defaultPackagePolicy">The default package policy.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void SetDefaultPackagePolicyForImageResource(ImageResource imageResource, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // It replaces every linked package policy with this single one.
            this.SetDefaultPackagePolicyForImageResourceById(imageResource.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The set default package policy for image resource by id.
	/// </summary>
    /// <param name="parentId">The parent id.</param>
    /// <param name="childId">The child id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void SetDefaultPackagePolicyForImageResourceById(Guid parentId, Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Every linked package policy is unlinked first, so this replaces the whole list with
            // the one child. If FormAssociation fails, the list is left empty.
            ClearDefaultPackagePolicyForImageResourceById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForImageResource"), parentId, new Guid[1] { childId });
        }
    /// <summary>
	/// The get infrastructure device by ids.
	/// </summary>
    /// <param name="ids">The ids.</param>
    /// <param name="fetchDataWith">The data classes to fetch along with the resource.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
	/// <returns>InfrastructureDevice[]</returns>
        public InfrastructureDevice[] GetInfrastructureDeviceByIds(Guid[] ids, InfrastructureDeviceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The fetchDataWith list picks which data classes are loaded together with each
            // device.
            return (InfrastructureDevice[])ServiceHelper.GetResourcesById(ids, fetchDataWith,
                Type.GetType("LorveTra.InfrastructureDevice"), nsName, token, useHttps);
        }
    /// <summary>
	/// The get all infrastructure devices.
	/// </summary>
    /// <param name="fetchDataWith">The data classes to fetch along with the resource.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
	/// <returns>InfrastructureDevice[]</returns>
        public InfrastructureDevice[] GetAllInfrastructureDevices(InfrastructureDeviceDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // Every device of this type is loaded along with the requested data classes, so the
            // cost grows with the number of devices.
            return (InfrastructureDevice[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.InfrastructureDevice"), fetchDataWith, nsName, token, useHttps);
        }
    /// <summary>
	/// The save infrastructure device.
	/// </summary>
    /// <param name="infrastructureDevice">The infrastructure device.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
	/// <returns>Guid</returns>
        public Guid SaveInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            bool newResource = false;

            // A zero Id is the only test for a new device. The record is created on the server
            // first, so the later SaveResource call always updates an existing record. Only Name
            // and Description go into that first call, and all detail data follows in the save
            // below. If SaveResource then fails, the created record stays on the server with just
            // those two fields. The device object also keeps the new Id, so calling again saves
            // into the same record instead of making a second one.
            if (infrastructureDevice.Id.Equals(Guid.Empty))
            {
                newResource = true;
                InfrastructureDevice tempResource = (InfrastructureDevice)ServiceHelper.CreateResource(infrastructureDevice.Name, infrastructureDevice.Description, Type.GetType("LorveTra.InfrastructureDevice"), nsName, token, useHttps);
                // The Id is written through SetProtectedInfo because the object has no public
                // setter for it. It must be set before CreateResourceDataFromResource runs, or the
                // resource data would carry the zero Id and the save would not reach the record
                // just created.
                infrastructureDevice.SetProtectedInfo("_id", tempResource.Id);
                // Owner and creation fields come from the server copy, so the save sends them back
                // unchanged rather than as empty defaults.
                infrastructureDevice.OwnerNSGUID = tempResource.OwnerNSGUID;
                infrastructureDevice.CreateDate = tempResource.CreateDate;
                infrastructureDevice.CreatedBy = tempResource.CreatedBy;
            }

            // This snapshot is taken after the Id is set. That is why the ResourceGUID returned at
            // the end is the server-assigned Id for a new device.
            ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(infrastructureDevice);
            ArrayList dataClasses = new ArrayList();
            // One list is shared by every multi-row data class and is cleared before each use.
            // ArrayList.ToArray copies the items into a new array, so clearing the list later does
            // not change rows already attached to an earlier data class.
            ArrayList rows = new ArrayList();

            DataClassData data;

            // The rule for every data class below is the same. A null property is skipped and
            // never cleared on the server. A set property is sent when the device is new, or when
            // IsDirty reports that named attribute as changed. Each DataClassName string must
            // match the name given to EnumHelper.GetGuidForEnum and to IsDirty.
            if (infrastructureDevice.AccountingInformation != null)
            {
                if (newResource || infrastructureDevice.IsDirty("AccountingInformation"))
                {
                    AccountingInformation accountingInformation = infrastructureDevice.AccountingInformation;
                    data = new DataClassData();
                    data.DataClassName = "AccountingInformation";
                    data.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingInformation");
                    data.DataRows = new DataClassRowData[] { accountingInformation.MyDataRow };
                    dataClasses.Add(data);
                }
            }
            if (infrastructureDevice.Barcode != null)
            {
                if (newResource || infrastructureDevice.IsDirty("Barcode"))
                {
                    Barcode barcode = infrastructureDevice.Barcode;
                    data = new DataClassData();
                    data.DataClassName = "Barcode";
                    data.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
                    data.DataRows = new DataClassRowData[] { barcode.MyDataRow };
                    dataClasses.Add(data);
                }
            }
            if (infrastructureDevice.Comment != null)
            {
                if (newResource || infrastructureDevice.IsDirty("Comment"))
                {
                    Comment comment = infrastructureDevice.Comment;
                    data = new DataClassData();
                    data.DataClassName = "Comment";
                    data.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
                    data.DataRows = new DataClassRowData[] { comment.MyDataRow };
                    dataClasses.Add(data);
                }
            }
            if (infrastructureDevice.CostCenterOwnership != null)
            {
                if (newResource || infrastructureDevice.IsDirty("CostCenterOwnership"))
                {
                    CostCenterOwnership[] costCenterOwnership = infrastructureDevice.CostCenterOwnership;
                    data = new DataClassData();
                    data.DataClassName = "CostCenterOwnership";
                    data.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterOwnership");
                    // Clear the shared list so no rows from another data class are carried over.
                    rows.Clear();
                    // Null entries are dropped. An array that holds only nulls still has a
                    // non-zero Length, so it is sent with an empty row set and does not go through
                    // the removal branch.
                    foreach (CostCenterOwnership row in costCenterOwnership)
                        if (row != null) 
                            rows.Add(row.MyDataRow);
                    // An empty array removes the data class on the server at once, as its own call
                    // made before SaveResource. That removal stays even if the save below fails.
                    // For a new device it runs against the record that was just created. The data
                    // entry is still added, but its DataRows stay unset.
                    if (costCenterOwnership.Length == 0)
                        service.RemoveDataClassFromResource(infrastructureDevice.Id, data.DataClassGUID);
                    else
                        data.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
                    dataClasses.Add(data);
                }
            }
            if (infrastructureDevice.CostItems != null)
            {
                if (newResource || infrastructureDevice.IsDirty("CostItems"))
                {
                    CostItems[] costItems = infrastructureDevice.CostItems;
                    data = new DataClassData();
                    data.DataClassName = "CostItems";
                    data.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
                    // Same handling as CostCenterOwnership: the list is cleared, null rows are
                    // skipped, and an empty array removes the class at once instead of sending
                    // rows.
                    rows.Clear();
                    foreach (CostItems row in costItems)
                        if (row != null) 
                            rows.Add(row.MyDataRow);
                    // The removal call goes out before the save and is not undone if the save
                    // fails.
                    if (costItems.Length == 0)
                        service.RemoveDataClassFromResource(infrastructureDevice.Id, data.DataClassGUID);
                    else
                        data.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
                    dataClasses.Add(data);
                }
            }
            if (infrastructureDevice.Identity != null)
            {
                if (newResource || infrastructureDevice.IsDirty("Identity"))
                {
                    Identity identity = infrastructureDevice.Identity;
                    data = new DataClassData();
                    data.DataClassName = "Identity";
                    data.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
                    data.DataRows = new DataClassRowData[] { identity.MyDataRow };
                    dataClasses.Add(data);
                }
            }
            if (infrastructureDevice.Manufacturer != null)
            {
                if (newResource || infrastructureDevice.IsDirty("Manufacturer"))
                {
                    Manufacturer manufacturer = infrastructureDevice.Manufacturer;
                    data = new DataClassData();
                    data.DataClassName = "Manufacturer";
                    data.DataClassGUID = EnumHelper.GetGuidForEnum("Manufacturer");
                    data.DataRows = new DataClassRowData[] { manufacturer.MyDataRow };
                    dataClasses.Add(data);
                }
            }
            if (infrastructureDevice.NetworkResourceDetails != null)
            {
                if (newResource || infrastructureDevice.IsDirty("NetworkResourceDetails"))
                {
                    NetworkResourceDetails networkResourceDetails = infrastructureDevice.NetworkResourceDetails;
                    data = new DataClassData();
                    data.DataClassName = "NetworkResourceDetails";
                    data.DataClassGUID = EnumHelper.GetGuidForEnum("NetworkResourceDetails");
                    data.DataRows = new DataClassRowData[] { networkResourceDetails.MyDataRow };
                    dataClasses.Add(data);
                }
            }
            if (infrastructureDevice.OwnershipDetails != null)
            {
                if (newResource || infrastructureDevice.IsDirty("OwnershipDetails"))
                {
                    OwnershipDetails[] ownershipDetails = infrastructureDevice.OwnershipDetails;
                    data = new DataClassData();
                    data.DataClassName = "OwnershipDetails";
                    data.DataClassGUID = EnumHelper.GetGuidForEnum("OwnershipDetails");
                    // Same handling as the other multi-row classes: the list is cleared, null rows
                    // are skipped, and an empty array means immediate removal on the server.
                    rows.Clear();
                    foreach (OwnershipDetails row in ownershipDetails)
                        if (row != null) 
                            rows.Add(row.MyDataRow);
                    // The removal call goes out before the save and is not undone if the save
                    // fails.
                    if (ownershipDetails.Length == 0)
                        service.RemoveDataClassFromResource(infrastructureDevice.Id, data.DataClassGUID);
                    else
                        data.DataRows = (DataClassRowData[])rows.ToArray(typeof(DataClassRowData));
                    dataClasses.Add(data);
                }
            }
            if (infrastructureDevice.PowerConsumption != null)
            {
                if (newResource || infrastructureDevice.IsDirty("PowerConsumption"))
                {
                    PowerConsumption powerConsumption = infrastructureDevice.PowerConsumption;
                    data = new DataClassData();
                    data.DataClassName = "PowerConsumption";
                    data.DataClassGUID = EnumHelper.GetGuidForEnum("PowerConsumption");
                    data.DataRows = new DataClassRowData[] { powerConsumption.MyDataRow };
                    dataClasses.Add(data);
                }
            }
            if (infrastructureDevice.RackUnits != null)
            {
                if (newResource || infrastructureDevice.IsDirty("RackUnits"))
                {
                    RackUnits rackUnits = infrastructureDevice.RackUnits;
                    data = new DataClassData();
                    data.DataClassName = "RackUnits";
                    data.DataClassGUID = EnumHelper.GetGuidForEnum("RackUnits");
                    data.DataRows = new DataClassRowData[] { rackUnits.MyDataRow };
                    dataClasses.Add(data);
                }
            }
            if (infrastructureDevice.SerialNumber != null)
            {
                if (newResource || infrastructureDevice.IsDirty("SerialNumber"))
                {
                    SerialNumber serialNumber = infrastructureDevice.SerialNumber;
                    data = new DataClassData();
                    data.DataClassName = "SerialNumber";
                    data.DataClassGUID = EnumHelper.GetGuidForEnum("SerialNumber");
                    data.DataRows = new DataClassRowData[] { serialNumber.MyDataRow };
                    dataClasses.Add(data);
                }
            }

            // Only the classes gathered above are sent. Classes that are unchanged or null are
            // left as they are on the server.
            resourceData.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
            try
            {
                service.SaveResource(resourceData);
            }
            catch (Exception ex)
            {
                // The wrapper names the resource type and Id and keeps the service fault as the
                // inner exception. For a new device the Id is the one that was just created.
                throw new Exception(string.Format("Error saving resource: {0} - {1}", "InfrastructureDevice", infrastructureDevice.Id), ex);
            }
            // Dirty flags are cleared only after a save succeeds. After a failure they stay set,
            // so a retry sends the same data classes again.
            infrastructureDevice.ClearDirtyAttributes();

            return resourceData.ResourceGUID;
        }
    /// <summary>
	/// The delete infrastructure device.
	/// </summary>
    /// <param name="infrastructureDevice">The infrastructure device.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void DeleteInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A device that was never saved has a zero Id, and that zero Id is passed to the
            // delete call as it is.
            this.DeleteInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The delete infrastructure device by id.
	/// </summary>
    /// <param name="infrastructureDeviceId">The infrastructure device id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void DeleteInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            // Only the device record itself is deleted here. Nothing in this method breaks its
            // associations first.
            service.DeleteResource(infrastructureDeviceId);
        }
    /// <summary>
	/// The get user owners for infrastructure device.
	/// </summary>
    /// <param name="infrastructureDevice">The infrastructure device.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
	/// <returns>User</returns>
        public User GetUserOwnersForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            return GetUserOwnersForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }
    /// <summary>
	/// The get user owners for infrastructure device by id.
	/// </summary>
    /// <param name="infrastructureDeviceId">The infrastructure device id.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
	/// <returns>User</returns>
        public User GetUserOwnersForInfrastructureDeviceById(Guid infrastructureDeviceId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // The parent type passed here must be the infrastructure device type, not the image
            // resource type used above.
            User[] resources = (User[])ServiceHelper.GetAssociatedResourcesForParent(infrastructureDeviceId, "UserOwnersForInfrastructureDevice", Type.GetType("LorveTra.InfrastructureDevice"),
            Type.GetType("LorveTra.User"), nsName, token, useHttps);

            // Only the first user is returned even though the association name is plural. An empty
            // result gives null.
            if (resources.Length > 0) return resources[0];
            else return null;
        }
    /// <summary>
	/// The clear user owners for infrastructure device.
	/// </summary>
    /// <param name="infrastructureDevice">The infrastructure device.</param>
    /// <param name="nsName">Namespace name (from NSToken.ToString) or NameSpaceName from the WebConfig.</param>
    /// <param name="token">ProxySecurityToken user identity or NSToken object</param>
    /// <param name="useHttps">Use https if available?  If false, will use the same protocol as the current call.</param>
        public void ClearUserOwnersForInfrastructureDevice(InfrastructureDevice infrastructureDevice, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
        {
            // A null device throws before any service call is made.
            ClearUserOwnersForInfrastructureDeviceById(infrastructureDevice.Id, nsName, token, useHttps);
        }
    }
}
