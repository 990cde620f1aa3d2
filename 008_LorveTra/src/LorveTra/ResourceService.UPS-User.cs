using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using LB = JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// ResourceService is a container class that simplifies the selecting, creating, 
	/// modifying, and deleting of the Resource types listed below.
	/// 
	/// Resource List: 
	/// ServiceDeskProblem User InventoryRule ServiceDeskIncident NetworkResource 
	/// </summary>
	public partial class ResourceService
	{
		#region ServiceDeskProblem

			/// <summary>
		/// Select ServiceDeskProblem for UPS from a given UPS
		/// </summary>
		/// <param name="parentId">Guid of UPS</param>
		/// <param name="childId">Guid of ServiceDeskProblem</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetServiceDeskProblemsForUPSById(Guid parentId, Guid childId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The clear call must come before FormAssociation. Without it, the new
			// ServiceDeskProblem link would sit beside any existing one instead of replacing it.
			// The two calls are separate server requests. If FormAssociation fails, the UPS is
			// left with no ServiceDeskProblem link at all.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForUPSById(parentId, nsName, token, useHttps);
			// The association type is looked up by the string "ServiceDeskProblemsForUPS". It must
			// match the name EnumHelper knows, or the wrong type or no type is used.
			svcToInvoke.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForUPS"), parentId, new Guid[] { childId });
		}

		#endregion

		#region InventoryRule

					/// <summary>
		/// Select IsInstalled for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsInstalledForUPS(UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The UPS must not be null, because its Id is read here. The cast is a no-op; the ById
			// call already returns InventoryRule.
			return (InventoryRule)this.GetIsInstalledForUPSById(uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Select IsInstalled for UPS from a given UPS
		/// </summary>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsInstalledForUPSById(Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// Type.GetType with a namespace-qualified name only finds types in the calling
			// assembly or mscorlib, and otherwise returns null. Renaming the namespace or moving
			// UPS or InventoryRule to another assembly changes what the helper receives.
			InventoryRule[] rows = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "IsInstalledForUPS", Type.GetType("LorveTra.UPS"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// This link is treated as single-valued. When the server returns several rows, only
			// the first is returned and the rest are ignored. With no rows, the result is null.
			if (rows.Length > 0) 
			{
				return rows[0];
			}
			return null;
		}

		/// <summary>
		/// Clears the Out IsInstalled for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearIsInstalledForUPS(UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			ClearIsInstalledForUPSById(uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the Out IsInstalled for UPS from a given UPS
		/// </summary>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearIsInstalledForUPSById(Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The service is obtained before the lookup and is used only when a link exists.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first reads the current link so its child Guid can be named.
			// BreakAssociation is given explicit child ids, not "all".
			InventoryRule isInstalled = this.GetIsInstalledForUPSById(uPSId, nsName, token, useHttps);
			// If no link exists, no server call is made, so clearing an unlinked UPS does nothing.
			if (isInstalled != null) 
			{
				svcToInvoke.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUPS"), uPSId, new Guid[] { isInstalled.Id });
			}
		}

		/// <summary>
		/// Select IsInstalled for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="isInstalled">InventoryRule</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetIsInstalledForUPS(UPS uPS, InventoryRule isInstalled, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// Both the UPS and the rule must be non-null, because their Ids are read.
			this.SetIsInstalledForUPSById(uPS.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Select IsInstalled for UPS from a given UPS
		/// </summary>
		/// <param name="parentId">Guid of UPS</param>
		/// <param name="childId">Guid of IsInstalled</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetIsInstalledForUPSById(Guid parentId, Guid childId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// Set replaces the link. It breaks the current IsInstalled link (if any), then forms
			// the new one, so afterwards exactly one rule is linked unless the second call fails.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			// This must run before FormAssociation. Reversing the order would make the clear step
			// read back and break the link just formed.
			this.ClearIsInstalledForUPSById(parentId, nsName, token, useHttps);
			svcToInvoke.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForUPS"), parentId, new Guid[] { childId });
		}

					/// <summary>
		/// Select IsApplicable for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsApplicableForUPS(UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			return (InventoryRule)this.GetIsApplicableForUPSById(uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Select IsApplicable for UPS from a given UPS
		/// </summary>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsApplicableForUPSById(Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The lookup is the same as for IsInstalled, but uses the "IsApplicableForUPS"
			// association. Only the first returned rule is used.
			InventoryRule[] rows = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "IsApplicableForUPS", Type.GetType("LorveTra.UPS"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (rows.Length > 0) 
			{
				return rows[0];
			}
			return null;
		}

		/// <summary>
		/// Clears the Out IsApplicable for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearIsApplicableForUPS(UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			ClearIsApplicableForUPSById(uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the Out IsApplicable for UPS from a given UPS
		/// </summary>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearIsApplicableForUPSById(Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The service is fetched before the lookup and is used only when a current
			// IsApplicable link is found.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isApplicable = this.GetIsApplicableForUPSById(uPSId, nsName, token, useHttps);
			if (isApplicable != null) 
			{
				// Only the single child returned by the Get method is unlinked. Any further rows
				// the server holds stay linked.
				svcToInvoke.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUPS"), uPSId, new Guid[] { isApplicable.Id });
			}
		}

		/// <summary>
		/// Select IsApplicable for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="isApplicable">InventoryRule</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetIsApplicableForUPS(UPS uPS, InventoryRule isApplicable, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			this.SetIsApplicableForUPSById(uPS.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Select IsApplicable for UPS from a given UPS
		/// </summary>
		/// <param name="parentId">Guid of UPS</param>
		/// <param name="childId">Guid of IsApplicable</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetIsApplicableForUPSById(Guid parentId, Guid childId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// Clear-then-form means a failure in FormAssociation leaves the UPS with no
			// IsApplicable rule.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsApplicableForUPSById(parentId, nsName, token, useHttps);
			svcToInvoke.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForUPS"), parentId, new Guid[] { childId });
		}

		#endregion

		#region ServiceDeskIncident

					/// <summary>
		/// Select ServiceDeskIncidents for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>ServiceDeskIncident[]</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForUPS(UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			return (ServiceDeskIncident[])this.GetServiceDeskIncidentsForUPSById(uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Select ServiceDeskIncidents for UPS from a given UPS
		/// </summary>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>ServiceDeskIncident[]</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForUPSById(Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// This is a many-valued link, so the whole array is returned as the server helper gave
			// it, without picking a first row.
			ServiceDeskIncident[] rows = (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "ServiceDeskIncidentsForUPS", Type.GetType("LorveTra.UPS"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
			return rows;
		}

		/// <summary>
		/// Clears the Out ServiceDeskIncidents for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearServiceDeskIncidentsForUPS(UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			ClearServiceDeskIncidentsForUPSById(uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the Out ServiceDeskIncidents for UPS from a given UPS
		/// </summary>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearServiceDeskIncidentsForUPSById(Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] serviceDeskIncidents = this.GetServiceDeskIncidentsForUPSById(uPSId, nsName, token, useHttps);
			// A null or empty result skips the server call. Otherwise every currently linked
			// incident is unlinked in one BreakAssociation request.
			if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0) 
			{
				// BuildGuidsFromResources turns the fetched incidents into their Guids, in the
				// same order.
				svcToInvoke.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}

		/// <summary>
		///	Remove ServiceDeskIncidents for UPS to a given UPS
		/// </summary>
		/// <param name="serviceDeskIncidents">ServiceDeskIncident[]</param>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void RemoveServiceDeskIncidentsForUPS(ServiceDeskIncident[] serviceDeskIncidents, UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The incidents array is turned into Guids before delegating. The UPS must be
			// non-null.
			this.RemoveServiceDeskIncidentsForUPSById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		///	Remove ServiceDeskIncidents for UPS to a given UPS
		/// </summary>
		/// <param name="serviceDeskIncidentsIds">Guid[] of ServiceDeskIncident Guids</param>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void RemoveServiceDeskIncidentsForUPSById(Guid[] serviceDeskIncidentsIds, Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The service is obtained even when there is nothing to remove. Callers passing null
			// or an empty array still need valid connection settings for this call.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list is a no-op rather than a server call. Unlike Clear, only the
			// given incidents are unlinked and any others remain.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) 
			{
				svcToInvoke.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUPS"), uPSId, serviceDeskIncidentsIds);
			}
		}

		/// <summary>
		/// Select ServiceDeskIncidents for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="serviceDeskIncidents">ServiceDeskIncident</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetServiceDeskIncidentsForUPS(UPS uPS, ServiceDeskIncident serviceDeskIncidents, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// This takes a single incident, not an array, even though the link holds many.
			this.SetServiceDeskIncidentsForUPSById(uPS.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Select ServiceDeskIncidents for UPS from a given UPS
		/// </summary>
		/// <param name="parentId">Guid of UPS</param>
		/// <param name="childId">Guid of ServiceDeskIncidents</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetServiceDeskIncidentsForUPSById(Guid parentId, Guid childId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// Set on this many-valued link first removes all existing incidents from the UPS.
			// Afterwards only childId is linked. To add one incident while keeping the others,
			// this method does not do that.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			// All current incidents are read and unlinked in this step, which is one read and one
			// write request before the link is formed.
			this.ClearServiceDeskIncidentsForUPSById(parentId, nsName, token, useHttps);
			svcToInvoke.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForUPS"), parentId, new Guid[] { childId });
		}

					/// <summary>
		/// Select IsUpgradable for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsUpgradableForUPS(UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The cast is a no-op. The UPS argument must be non-null.
			return (InventoryRule)this.GetIsUpgradableForUPSById(uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Select IsUpgradable for UPS from a given UPS
		/// </summary>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsUpgradableForUPSById(Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// "IsUpgradableForUPS" is treated as single-valued: only rows[0] is returned and null
			// comes back when there are no rows.
			InventoryRule[] rows = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "IsUpgradableForUPS", Type.GetType("LorveTra.UPS"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (rows.Length > 0) 
			{
				return rows[0];
			}
			return null;
		}

		/// <summary>
		/// Clears the Out IsUpgradable for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearIsUpgradableForUPS(UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			ClearIsUpgradableForUPSById(uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the Out IsUpgradable for UPS from a given UPS
		/// </summary>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearIsUpgradableForUPSById(Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The service is fetched up front and used only if a current IsUpgradable rule exists.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isUpgradable = this.GetIsUpgradableForUPSById(uPSId, nsName, token, useHttps);
			if (isUpgradable != null) 
			{
				// Only the Guid of the first linked rule is broken.
				svcToInvoke.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForUPS"), uPSId, new Guid[] { isUpgradable.Id });
			}
		}

		/// <summary>
		/// Select IsUpgradable for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="isUpgradable">InventoryRule</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetIsUpgradableForUPS(UPS uPS, InventoryRule isUpgradable, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			this.SetIsUpgradableForUPSById(uPS.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Select IsUpgradable for UPS from a given UPS
		/// </summary>
		/// <param name="parentId">Guid of UPS</param>
		/// <param name="childId">Guid of IsUpgradable</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetIsUpgradableForUPSById(Guid parentId, Guid childId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// This replaces rather than adds. The old IsUpgradable link is broken first, and if
			// FormAssociation then fails, none remains.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsUpgradableForUPSById(parentId, nsName, token, useHttps);
			svcToInvoke.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForUPS"), parentId, new Guid[] { childId });
		}

					/// <summary>
		/// Select DefaultPackagePolicy for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>InventoryRule[]</returns>
		public InventoryRule[] GetDefaultPackagePolicyForUPS(UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The cast is a no-op. The UPS must be non-null.
			return (InventoryRule[])this.GetDefaultPackagePolicyForUPSById(uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Select DefaultPackagePolicy for UPS from a given UPS
		/// </summary>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>InventoryRule[]</returns>
		public InventoryRule[] GetDefaultPackagePolicyForUPSById(Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// DefaultPackagePolicy is many-valued, so the full array is returned.
			InventoryRule[] rows = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "DefaultPackagePolicyForUPS", Type.GetType("LorveTra.UPS"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			return rows;
		}

		/// <summary>
		/// Clears the Out DefaultPackagePolicy for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearDefaultPackagePolicyForUPS(UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			ClearDefaultPackagePolicyForUPSById(uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the Out DefaultPackagePolicy for UPS from a given UPS
		/// </summary>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearDefaultPackagePolicyForUPSById(Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The service is fetched before the lookup even when nothing ends up unlinked.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicy = this.GetDefaultPackagePolicyForUPSById(uPSId, nsName, token, useHttps);
			// A null or empty result means no server call. Otherwise all linked policies are
			// broken in one request.
			if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0) 
			{
				svcToInvoke.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}

		/// <summary>
		///	Remove DefaultPackagePolicy for UPS to a given UPS
		/// </summary>
		/// <param name="defaultPackagePolicy">InventoryRule[]</param>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void RemoveDefaultPackagePolicyForUPS(InventoryRule[] defaultPackagePolicy, UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The policy array is converted to Guids here. The UPS must be non-null.
			this.RemoveDefaultPackagePolicyForUPSById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		///	Remove DefaultPackagePolicy for UPS to a given UPS
		/// </summary>
		/// <param name="defaultPackagePolicyIds">Guid[] of InventoryRule Guids</param>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void RemoveDefaultPackagePolicyForUPSById(Guid[] defaultPackagePolicyIds, Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The service is obtained before the null and empty check, so connection settings must
			// be valid even for a no-op call.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the listed policies are unlinked. With null or empty ids, nothing is sent.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) 
			{
				svcToInvoke.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUPS"), uPSId, defaultPackagePolicyIds);
			}
		}

		/// <summary>
		/// Select DefaultPackagePolicy for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="defaultPackagePolicy">InventoryRule</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetDefaultPackagePolicyForUPS(UPS uPS, InventoryRule defaultPackagePolicy, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// This takes a single policy. Both arguments must be non-null.
			this.SetDefaultPackagePolicyForUPSById(uPS.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Select DefaultPackagePolicy for UPS from a given UPS
		/// </summary>
		/// <param name="parentId">Guid of UPS</param>
		/// <param name="childId">Guid of DefaultPackagePolicy</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetDefaultPackagePolicyForUPSById(Guid parentId, Guid childId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// All current default package policies are removed before this one is linked, so after
			// success the UPS has exactly one.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearDefaultPackagePolicyForUPSById(parentId, nsName, token, useHttps);
			svcToInvoke.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForUPS"), parentId, new Guid[] { childId });
		}

		#endregion
		
		#region NetworkResource

					/// <summary>
		/// Select NetworkResource for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>NetworkResource[]</returns>
		public NetworkResource[] GetNetworkResourceForUPS(UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The cast is a no-op. The UPS must be non-null.
			return (NetworkResource[])this.GetNetworkResourceForUPSById(uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Select NetworkResource for UPS from a given UPS
		/// </summary>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>NetworkResource[]</returns>
		public NetworkResource[] GetNetworkResourceForUPSById(Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// NetworkResourceForUPS is many-valued, and the array is passed through unchanged.
			NetworkResource[] rows = (NetworkResource[])ServiceHelper.GetAssociatedResourcesForParent(uPSId, "NetworkResourceForUPS", Type.GetType("LorveTra.UPS"), Type.GetType("LorveTra.NetworkResource"), nsName, token, useHttps);
			return rows;
		}

		/// <summary>
		/// Clears the Out NetworkResource for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearNetworkResourceForUPS(UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			ClearNetworkResourceForUPSById(uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the Out NetworkResource for UPS from a given UPS
		/// </summary>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearNetworkResourceForUPSById(Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The service is fetched before the lookup and is used only when at least one resource
			// is linked.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			NetworkResource[] networkResource = this.GetNetworkResourceForUPSById(uPSId, nsName, token, useHttps);
			// A null or empty result skips BreakAssociation. Otherwise every linked network
			// resource is unlinked together.
			if (networkResource != null && networkResource.Length > 0) 
			{
				svcToInvoke.BreakAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForUPS"), uPSId, ServiceHelper.BuildGuidsFromResources(networkResource));
			}
		}

		/// <summary>
		///	Remove NetworkResource for UPS to a given UPS
		/// </summary>
		/// <param name="networkResource">NetworkResource[]</param>
		/// <param name="uPS">UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void RemoveNetworkResourceForUPS(NetworkResource[] networkResource, UPS uPS, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The resource array becomes a Guid array here. The UPS must be non-null.
			this.RemoveNetworkResourceForUPSById(ServiceHelper.BuildGuidsFromResources(networkResource), uPS.Id, nsName, token, useHttps);
		}

		/// <summary>
		///	Remove NetworkResource for UPS to a given UPS
		/// </summary>
		/// <param name="networkResourceIds">Guid[] of NetworkResource Guids</param>
		/// <param name="uPSId">Guid of UPS</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void RemoveNetworkResourceForUPSById(Guid[] networkResourceIds, Guid uPSId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// This runs even when the id list turns out to be empty.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the given resources are unlinked, and null or empty input sends nothing.
			if (networkResourceIds != null && networkResourceIds.Length > 0) 
			{
				svcToInvoke.BreakAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForUPS"), uPSId, networkResourceIds);
			}
		}

		/// <summary>
		/// Select NetworkResource for UPS from a given UPS
		/// </summary>
		/// <param name="uPS">UPS</param>
		/// <param name="networkResource">NetworkResource</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetNetworkResourceForUPS(UPS uPS, NetworkResource networkResource, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// Both the UPS and the network resource must be non-null.
			this.SetNetworkResourceForUPSById(uPS.Id, networkResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Select NetworkResource for UPS from a given UPS
		/// </summary>
		/// <param name="parentId">Guid of UPS</param>
		/// <param name="childId">Guid of NetworkResource</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetNetworkResourceForUPSById(Guid parentId, Guid childId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// All existing network resources are unlinked before childId is linked. This method
			// leaves exactly one and does not append.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearNetworkResourceForUPSById(parentId, nsName, token, useHttps);
			svcToInvoke.FormAssociation(EnumHelper.GetGuidForEnum("NetworkResourceForUPS"), parentId, new Guid[] { childId });
		}

		#endregion

		#region User
			/// <summary>
		/// Selects the given User array
		/// </summary>
		/// <param name="ids">Guid[]</param>
		/// <param name="fetchDataWith">UserDataClasses[]</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>User[]</returns>
		public User[] GetUserByIds(Guid[] ids, UserDataClasses[] fetchDataWith, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The fetchDataWith array selects which data classes are loaded for each user. Classes
			// not listed are not fetched by this call.
			return (User[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.User"), nsName, token, useHttps);			
		}

		/// <summary>
		/// Selects all User
		/// </summary>
		/// <param name="fetchDataWith">Data classes to include in the query</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>All User</returns>
		public User[] GetAllUsers(UserDataClasses[] fetchDataWith, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// Every User resource on the server is fetched, with only the requested data classes.
			return (User[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.User"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Saves the given User
		/// (Inserts if the Guid is Empty, everything else will update if a GUID exist.)
		/// </summary>
		/// <param name="user">User</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>Guid of saved object</returns>
		public Guid SaveUser(User user, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The service is obtained before any creation so the final SaveResource uses the same
			// connection settings.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			// This stays false for an existing user, so only data classes marked dirty are sent in
			// that case.
			bool createClassData = false;
			// Guid.Empty marks a user not yet on the server. Any other Id is saved as an update to
			// that resource.
			if (user.Id.Equals(Guid.Empty))
			{
				// A new resource has no stored data classes yet. Every non-null data class is
				// therefore sent regardless of its dirty flags.
				createClassData = true;
				// The bare resource is created first, with only name and description, so that the
				// server assigns its Guid. Data classes follow in SaveResource below.
				User createdResource = (User)ServiceHelper.CreateResource(user.Name, user.Description, Type.GetType("LorveTra.User"), nsName, token, useHttps);
				// The server-assigned Id and audit fields are copied onto the caller's object. The
				// following save then targets the created resource, and the caller sees the new Id
				// even if the later save fails.
				user.SetProtectedInfo("_id", createdResource.Id);
				user.OwnerNSGUID = createdResource.OwnerNSGUID;
				user.CreateDate = createdResource.CreateDate;
				user.CreatedBy = createdResource.CreatedBy;
			}
			
			#region Create Save Data

						// The resource data is built after the Id is set, so for a new user it
						// carries the created Guid rather than Guid.Empty.
						ResourceData resourceToSave = ServiceHelper.CreateResourceDataFromResource(user);
			ArrayList dataClassesToSave = new ArrayList();

			// A null data class is never sent, even for a new user. Null does not clear stored
			// data.
			if (user.Barcode != null)
			{
				// For an existing user, an unchanged Barcode is left out of the request, so its
				// stored row is not rewritten.
				if (createClassData || user.IsDirty("Barcode"))
				{
					Barcode childClass = (Barcode)user.Barcode;
					DataClassData dataClass = new DataClassData();
					dataClass.DataClassName = "Barcode";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
					// Each data class is sent as its single MyDataRow.
					dataClass.DataRows = new DataClassRowData[] { childClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}

			// EmployeeID is handled the same way as Barcode: it is sent when non-null and either
			// the user is new or it is dirty.
			if (user.EmployeeID != null)
			{
				if (createClassData || user.IsDirty("EmployeeID"))
				{
					EmployeeID childClass = (EmployeeID)user.EmployeeID;
					DataClassData dataClass = new DataClassData();
					dataClass.DataClassName = "EmployeeID";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("EmployeeID");
					dataClass.DataRows = new DataClassRowData[] { childClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}

			// GlobalUserContactDetails follows the same rule: non-null, and either a new user or
			// dirty.
			if (user.GlobalUserContactDetails != null)
			{
				if (createClassData || user.IsDirty("GlobalUserContactDetails"))
				{
					GlobalUserContactDetails childClass = (GlobalUserContactDetails)user.GlobalUserContactDetails;
					DataClassData dataClass = new DataClassData();
					dataClass.DataClassName = "GlobalUserContactDetails";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("GlobalUserContactDetails");
					dataClass.DataRows = new DataClassRowData[] { childClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}

			// GlobalUserGeneralDetails follows the same rule: non-null, and either a new user or
			// dirty.
			if (user.GlobalUserGeneralDetails != null)
			{
				if (createClassData || user.IsDirty("GlobalUserGeneralDetails"))
				{
					GlobalUserGeneralDetails childClass = (GlobalUserGeneralDetails)user.GlobalUserGeneralDetails;
					DataClassData dataClass = new DataClassData();
					dataClass.DataClassName = "GlobalUserGeneralDetails";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("GlobalUserGeneralDetails");
					dataClass.DataRows = new DataClassRowData[] { childClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}

			// GlobalWindowsUsers follows the same rule: non-null, and either a new user or dirty.
			if (user.GlobalWindowsUsers != null)
			{
				if (createClassData || user.IsDirty("GlobalWindowsUsers"))
				{
					GlobalWindowsUsers childClass = (GlobalWindowsUsers)user.GlobalWindowsUsers;
					DataClassData dataClass = new DataClassData();
					dataClass.DataClassName = "GlobalWindowsUsers";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("GlobalWindowsUsers");
					dataClass.DataRows = new DataClassRowData[] { childClass.MyDataRow };
					dataClassesToSave.Add(dataClass);
				}
			}
			
			// If nothing qualifies, an empty array is sent, and the save then covers only the base
			// resource fields.
			resourceToSave.ClassData = (DataClassData[])dataClassesToSave.ToArray(typeof(DataClassData));

			try 
			{
				// For a new user this is the second server write. If it fails, the resource
				// created above still exists without its data classes.
				svcToInvoke.SaveResource(resourceToSave);
			}
			catch (Exception ex) 
			{
				// The failure is rethrown with the user's Id and the original exception kept as
				// InnerException. For a new user, the Id is already the created Guid.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "User", user.Id), ex);
			}

			#endregion
			
				// Clear dirty attributes
			user.ClearDirtyAttributes();

						// Dirty flags are cleared only after a successful save. A failed save
						// leaves them set, so a retry sends the same classes. The returned Guid is
						// the one held in the saved resource data.
						return ((ResourceDataInfo)resourceToSave).ResourceGUID;
		}
		/// <summary>
		/// Deletes the given User
		/// </summary>
		/// <param name="user">User</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void DeleteUser(User user, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The user must be non-null, because its Id is read.
			DeleteUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes the given User
		/// </summary>
		/// <param name="userId">Guid of the resource to delete</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void DeleteUserById(Guid userId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{	
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			// The delete is sent directly with no existence check.
			svcToInvoke.DeleteResource(userId);
		}
		/// <summary>
		/// Select Company for User from a given User
		/// </summary>
		/// <param name="user">User</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>Company</returns>
		public Company GetCompanyForUser(User user, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The cast is a no-op. The user must be non-null.
			return (Company)this.GetCompanyForUserById(user.Id,  nsName, token, useHttps);
		}

		/// <summary>
		/// Select Company for User from a given User
		/// </summary>
		/// <param name="userId">Guid of User</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>Company</returns>
		public Company GetCompanyForUserById(Guid userId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// CompanyForUser is treated as single-valued: the first row is returned, and null is
			// returned when none exist.
			Company[] rows = (Company[])ServiceHelper.GetAssociatedResourcesForParent(userId, "CompanyForUser", Type.GetType("LorveTra.User"), Type.GetType("LorveTra.Company"), nsName, token, useHttps);
			if (rows.Length > 0) 
			{
				return rows[0];
			}
			return null;
		}

		/// <summary>
		/// Clears the Out Company for User from a given User
		/// </summary>
		/// <param name="user">User</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearCompanyForUser(User user, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			ClearCompanyForUserById(user.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the Out Company for User from a given User
		/// </summary>
		/// <param name="userId">Guid of User</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearCompanyForUserById(Guid userId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The service is obtained before the lookup and is used only when a company is linked.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			Company company = this.GetCompanyForUserById(userId, nsName, token, useHttps);
			if (company != null) 
			{
				// Only the company found by the Get method is unlinked.
				svcToInvoke.BreakAssociation(EnumHelper.GetGuidForEnum("CompanyForUser"), userId, new Guid[] {company.Id});
			}
		}

		/// <summary>
		/// Select Company for User from a given User
		/// </summary>
		/// <param name="user">User</param>
		/// <param name="company">Company</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetCompanyForUser(User user, Company company, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// Both the user and the company must be non-null.
			this.SetCompanyForUserById(user.Id, company.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Select Company for User from a given User
		/// </summary>
		/// <param name="parentId">Guid of User</param>
		/// <param name="childId">Guid of Company</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void SetCompanyForUserById(Guid parentId, Guid childId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// Clear runs first so the user ends with one company. A failure in FormAssociation
			// leaves it with none.
			ResourceModelService svcToInvoke = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearCompanyForUserById(parentId, nsName, token, useHttps);
			svcToInvoke.FormAssociation(EnumHelper.GetGuidForEnum("CompanyForUser"), parentId, new Guid[] { childId });
		}

		/// <summary>
		/// Select Location for User from a given User
		/// </summary>
		/// <param name="user">User</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>Location</returns>
		public Location GetLocationForUser(User user, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The cast is a no-op. The user must be non-null.
			return (Location)this.GetLocationForUserById(user.Id,  nsName, token, useHttps);
		}

		/// <summary>
		/// Select Location for User from a given User
		/// </summary>
		/// <param name="userId">Guid of User</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		/// <returns>Location</returns>
		public Location GetLocationForUserById(Guid userId, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// LocationForUser is treated as single-valued: the first row is returned, and null
			// when none exist.
			Location[] rows = (Location[])ServiceHelper.GetAssociatedResourcesForParent(userId, "LocationForUser", Type.GetType("LorveTra.User"), Type.GetType("LorveTra.Location"), nsName, token, useHttps);
			if (rows.Length > 0) 
			{
				return rows[0];
			}
			return null;
		}

		/// <summary>
		/// Clears the Out Location for User from a given User
		/// </summary>
		/// <param name="user">User</param>
		/// <param name="nsName">ResourceServiceConfig.NSName</param>
		/// <param name="token">ResourceServiceConfig.ProxySecurityToken</param>
		/// <param name="useHttps">ResourceServiceConfig.UseSSL</param>
		public void ClearLocationForUser(User user, string nsName, LB.ProxySecurityToken token, bool useHttps) 
		{
			// The user must be non-null, because its Id is read.
			ClearLocationForUserById(user.Id, nsName, token, useHttps);
		}
		#endregion
	}
}
