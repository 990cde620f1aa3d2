using System;
using System.Collections;
using System.Security.Cryptography;
using System.Web.Services.Protocols;
using JalteZa.Components.Default.Message;
using JalteZa.Components.Default.Security;
using JalteZa.Components.Persistence;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.ExceptionStructures;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Associate the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: ServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current ServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFile before setting the new ServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="parentId">Parent Id</param>
		/// <param name="childId">Child resource Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void SetServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFileById (Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing must run before FormAssociation. Run the other way round, the clear would
			// find and break the link that was just formed. Together the two calls leave at most
			// one child under this association. They are separate service calls, so a failure
			// after the clear leaves the parent with no child.
			ClearServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
			svc.FormAssociation(
				EnumHelper.GetGuidForEnum("ServiceDeskProblemsForBZ2BZOrBZIP2SoftwareInstallationFile")
				,parentId
				,new Guid[] {childId}
			);
		}
		/// <summary>
		/// Get the IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile associated with the given BZ2BZOrBZIP2SoftwareInstallationFile.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public InventoryRule GetIsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The parent is dereferenced for its Id, so a null parent throws
			// NullReferenceException before any service call.
			return GetIsInstalledForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get the IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile associated with the given BZ2BZOrBZIP2SoftwareInstallationFile.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFileId">The parent Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public InventoryRule GetIsInstalledForBZ2BZOrBZIP2SoftwareInstallationFileById(Guid bZ2BZOrBZIP2SoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			 // The type names are looked up as strings. Renaming or moving LorveTra.InventoryRule
			 // or LorveTra.BZ2BZOrBZIP2SoftwareInstallationFile makes Type.GetType return null
			 // without any compile error.
			 InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(bZ2BZOrBZIP2SoftwareInstallationFileId, "IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile", global::System.Type.GetType("LorveTra.BZ2BZOrBZIP2SoftwareInstallationFile"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Only the first associated rule is returned, in whatever order the helper yields
			// them. When there are several, the rest are ignored here and also by the matching
			// Clear method, which breaks only this one. The check assumes the helper returns an
			// array, possibly empty, and never null.
			if (resources.Length > 0) {
				return resources[0];
			}

			// Null means no rule is linked. The Clear and Set methods rely on this to skip
			// BreakAssociation.
			return null;
		}
		/// <summary>
		/// Break the association for the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void ClearIsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Break the association for the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFileId">The parent Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void ClearIsInstalledForBZ2BZOrBZIP2SoftwareInstallationFileById(Guid bZ2BZOrBZIP2SoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isInstalled = GetIsInstalledForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
			// With nothing linked no service call is made, so clearing an already empty
			// association is a no-op rather than an error.
			if (isInstalled != null) {
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile")
					,bZ2BZOrBZIP2SoftwareInstallationFileId
					,new Guid[] {isInstalled.Id}
				);
			}
		}
		/// <summary>
		/// Associate the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile before setting the new IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="isInstalled">InventoryRule to associate with as a IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile.</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void SetIsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Both the parent and the rule are dereferenced for their Ids, so neither may be null.
			SetIsInstalledForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Associate the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile before setting the new IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="parentId">Parent Id</param>
		/// <param name="childId">Child resource Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void SetIsInstalledForBZ2BZOrBZIP2SoftwareInstallationFileById (Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// The existing inventory rule is broken first so the parent keeps only the new one.
			// This is a read, a break and a form as three service calls, so a failure between them
			// leaves the association empty.
			ClearIsInstalledForBZ2BZOrBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
			svc.FormAssociation(
				EnumHelper.GetGuidForEnum("IsInstalledForBZ2BZOrBZIP2SoftwareInstallationFile")
				,parentId
				,new Guid[] {childId}
			);
		}
		/// <summary>
		/// Get the IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile associated with the given BZ2BZOrBZIP2SoftwareInstallationFile.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public InventoryRule GetIsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get the IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile associated with the given BZ2BZOrBZIP2SoftwareInstallationFile.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFileId">The parent Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public InventoryRule GetIsApplicableForBZ2BZOrBZIP2SoftwareInstallationFileById(Guid bZ2BZOrBZIP2SoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			 InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(bZ2BZOrBZIP2SoftwareInstallationFileId, "IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile", global::System.Type.GetType("LorveTra.BZ2BZOrBZIP2SoftwareInstallationFile"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Only the first associated rule is returned. When there are none, null is returned
			// instead of an empty array.
			if (resources.Length > 0) {
				return resources[0];
			}

			return null;
		}
		/// <summary>
		/// Break the association for the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void ClearIsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Break the association for the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFileId">The parent Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void ClearIsApplicableForBZ2BZOrBZIP2SoftwareInstallationFileById(Guid bZ2BZOrBZIP2SoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isApplicable = GetIsApplicableForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
			// The break is skipped when nothing is linked, so calling Clear repeatedly is
			// harmless.
			if (isApplicable != null) {
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile")
					,bZ2BZOrBZIP2SoftwareInstallationFileId
					,new Guid[] {isApplicable.Id}
				);
			}
		}
		/// <summary>
		/// Associate the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile before setting the new IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="isApplicable">InventoryRule to associate with as a IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile.</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void SetIsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Neither argument may be null, since only their Ids are passed on.
			SetIsApplicableForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Associate the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile before setting the new IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="parentId">Parent Id</param>
		/// <param name="childId">Child resource Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void SetIsApplicableForBZ2BZOrBZIP2SoftwareInstallationFileById (Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear comes first so this association keeps a single child. Swapping the order would
			// remove the child just added.
			ClearIsApplicableForBZ2BZOrBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
			svc.FormAssociation(
				EnumHelper.GetGuidForEnum("IsApplicableForBZ2BZOrBZIP2SoftwareInstallationFile")
				,parentId
				,new Guid[] {childId}
			);
		}
		/// <summary>
		/// Get the ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile associated with the given BZ2BZOrBZIP2SoftwareInstallationFile.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get the ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile associated with the given BZ2BZOrBZIP2SoftwareInstallationFile.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFileId">The parent Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFileById(Guid bZ2BZOrBZIP2SoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The helper's result is cast straight to ServiceDeskIncident[], so it must produce
			// that exact array type for this association name.
			return (ServiceDeskIncident[]) ServiceHelper.GetAssociatedResourcesForParent(bZ2BZOrBZIP2SoftwareInstallationFileId, "ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile", global::System.Type.GetType("LorveTra.BZ2BZOrBZIP2SoftwareInstallationFile"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		/// <summary>
		/// Break the association for the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void ClearServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Break the association for the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFileId">The parent Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void ClearServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFileById(Guid bZ2BZOrBZIP2SoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
			// Both null and an empty array skip BreakAssociation, so the service is never asked to
			// break a link with no children.
			if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0) {
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile")
					,bZ2BZOrBZIP2SoftwareInstallationFileId
					,ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents)
				);
			}
		}
		/// <summary>
		/// Break the association between the given ServiceDeskIncident resources and the parent: ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile
		/// </summary>
		/// <param name="serviceDeskIncidents">list of child ServiceDeskIncident.  Cannot contain null values.</param>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void RemoveServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The incidents array is converted to Ids here. The documented rule that it holds no
			// nulls applies because each element's Id is read.
			RemoveServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Break the association between the given ServiceDeskIncident resources and the parent: ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile
		/// </summary>
		/// <param name="serviceDeskIncidentsIds">list of child ServiceDeskIncident Ids.</param>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFileId">The parent Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void RemoveServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFileById(Guid[] serviceDeskIncidentsIds, Guid bZ2BZOrBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty Ids make this a no-op. The service proxy is still obtained first, so a
			// bad namespace or token can fail even when nothing would be removed.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile")
					,bZ2BZOrBZIP2SoftwareInstallationFileId
					,serviceDeskIncidentsIds
				);
			}
		}
		/// <summary>
		/// Associate the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile before setting the new ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="serviceDeskIncidents">ServiceDeskIncident to associate with as a ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile.</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void SetServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Although the parameter name is plural, it takes a single incident, which replaces
			// all current ones.
			SetServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Associate the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile before setting the new ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="parentId">Parent Id</param>
		/// <param name="childId">Child resource Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void SetServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFileById (Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear breaks every current incident link, so this replaces the whole set with
			// exactly one incident. To detach particular incidents and keep the rest, use
			// RemoveServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFileById.
			ClearServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
			svc.FormAssociation(
				EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForBZ2BZOrBZIP2SoftwareInstallationFile")
				,parentId
				,new Guid[] {childId}
			);
		}
		/// <summary>
		/// Get the IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile associated with the given BZ2BZOrBZIP2SoftwareInstallationFile.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public InventoryRule GetIsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get the IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile associated with the given BZ2BZOrBZIP2SoftwareInstallationFile.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFileId">The parent Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public InventoryRule GetIsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFileById(Guid bZ2BZOrBZIP2SoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			 InventoryRule[] resources = (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(bZ2BZOrBZIP2SoftwareInstallationFileId, "IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile", global::System.Type.GetType("LorveTra.BZ2BZOrBZIP2SoftwareInstallationFile"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Returns the first linked rule, or null when none is linked. The array from the
			// helper is not checked for null before Length is read.
			if (resources.Length > 0) {
				return resources[0];
			}

			return null;
		}
		/// <summary>
		/// Break the association for the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void ClearIsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Break the association for the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFileId">The parent Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void ClearIsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFileById(Guid bZ2BZOrBZIP2SoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isUpgradable = GetIsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
			// No link means no call. Only the one rule returned by the getter is broken.
			if (isUpgradable != null) {
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile")
					,bZ2BZOrBZIP2SoftwareInstallationFileId
					,new Guid[] {isUpgradable.Id}
				);
			}
		}
		/// <summary>
		/// Associate the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile before setting the new IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="isUpgradable">InventoryRule to associate with as a IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile.</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void SetIsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Associate the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile before setting the new IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="parentId">Parent Id</param>
		/// <param name="childId">Child resource Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void SetIsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFileById (Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear before form keeps a single upgrade rule per file. Calling FormAssociation
			// alone would add a second rule beside the old one.
			ClearIsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
			svc.FormAssociation(
				EnumHelper.GetGuidForEnum("IsUpgradableForBZ2BZOrBZIP2SoftwareInstallationFile")
				,parentId
				,new Guid[] {childId}
			);
		}
		/// <summary>
		/// Get the DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile associated with the given BZ2BZOrBZIP2SoftwareInstallationFile.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public InventoryRule[] GetDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Get the DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile associated with the given BZ2BZOrBZIP2SoftwareInstallationFile.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFileId">The parent Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public InventoryRule[] GetDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFileById(Guid bZ2BZOrBZIP2SoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Unlike the single-valued getters, this returns every linked rule, so callers must
			// handle an empty array.
			return (InventoryRule[]) ServiceHelper.GetAssociatedResourcesForParent(bZ2BZOrBZIP2SoftwareInstallationFileId, "DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile", global::System.Type.GetType("LorveTra.BZ2BZOrBZIP2SoftwareInstallationFile"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		/// <summary>
		/// Break the association for the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void ClearDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Break the association for the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFileId">The parent Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void ClearDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFileById(Guid bZ2BZOrBZIP2SoftwareInstallationFileId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFileId, nsName, token, useHttps);
			// Null or empty skips the call. Otherwise all linked policies are broken together.
			if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0) {
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile")
					,bZ2BZOrBZIP2SoftwareInstallationFileId
					,ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy)
				);
			}
		}
		/// <summary>
		/// Break the association between the given InventoryRule resources and the parent: DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile
		/// </summary>
		/// <param name="defaultPackagePolicy">list of child InventoryRule.  Cannot contain null values.</param>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void RemoveDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile(InventoryRule[] defaultPackagePolicy, BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Each policy in the array is reduced to its Id. Null elements are not allowed.
			RemoveDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), bZ2BZOrBZIP2SoftwareInstallationFile.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Break the association between the given InventoryRule resources and the parent: DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile
		/// </summary>
		/// <param name="defaultPackagePolicyIds">list of child InventoryRule Ids.</param>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFileId">The parent Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void RemoveDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFileById(Guid[] defaultPackagePolicyIds, Guid bZ2BZOrBZIP2SoftwareInstallationFileId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// An empty or null Id list leaves the associations untouched and sends nothing to the
			// service.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
				svc.BreakAssociation(
					EnumHelper.GetGuidForEnum("DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile")
					,bZ2BZOrBZIP2SoftwareInstallationFileId
					,defaultPackagePolicyIds
				);
			}
		}
		/// <summary>
		/// Associate the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile before setting the new DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="bZ2BZOrBZIP2SoftwareInstallationFile">The parent</param>
		/// <param name="defaultPackagePolicy">InventoryRule to associate with as a DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile.</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void SetDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile(BZ2BZOrBZIP2SoftwareInstallationFile bZ2BZOrBZIP2SoftwareInstallationFile, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// A single rule is passed and replaces any existing default package policies.
			SetDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFileById(bZ2BZOrBZIP2SoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		/// <summary>
		/// Associate the BZ2BZOrBZIP2SoftwareInstallationFile with the given parent: DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile
		/// This function will clear the current DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile before setting the new DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile for the given resource.
		/// </summary>
		/// <param name="parentId">Parent Id</param>
		/// <param name="childId">Child resource Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void SetDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFileById (Guid parentId, Guid childId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// Every existing default package policy link is broken first, so afterwards the file
			// has exactly one. Although the getter returns an array, this setter never leaves more
			// than one.
			ClearDefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFileById(parentId, nsName, token, useHttps);
			svc.FormAssociation(
				EnumHelper.GetGuidForEnum("DefaultPackagePolicyForBZ2BZOrBZIP2SoftwareInstallationFile")
				,parentId
				,new Guid[] {childId}
			);
		}
		/// <summary>
		/// Get a list of resources by ids
		/// </summary>
		/// <param name="ids">an array of resource ids</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public Catalog[] GetCatalogByIds(Guid[] ids, CatalogDataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The result is cast to Catalog[]. The type name string must match the class's full
			// name for Type.GetType to resolve it. fetchDataWith selects which data classes are
			// loaded with each catalog.
			return (Catalog[]) ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.Catalog"), nsName, token, useHttps);
		}
		/// <summary>
		/// Get all resources of type Catalog
		/// </summary>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public Catalog[] GetAllCatalogs(CatalogDataClasses[] fetchDataWith, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Loads every Catalog in the namespace. fetchDataWith controls how much data comes
			// back per resource.
			return (Catalog[]) ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.Catalog"), fetchDataWith, nsName, token, useHttps);
		}
		/// <summary>
		/// Save or updates an Catalog.
		/// </summary>
		/// <param name="catalog">The Catalog to save.</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public Guid SaveCatalog(Catalog catalog, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;
			Catalog newCatalog;
			// An empty Id marks a catalog that has never been saved. The service first creates a
			// bare resource from the name and description only, and the data classes are written
			// further down by SaveResource.
			if (catalog.Id.Equals(Guid.Empty)) {
				isNew = true;
				newCatalog = (Catalog) ServiceHelper.CreateResource(catalog.Name, catalog.Description, global::System.Type.GetType("LorveTra.Catalog"), nsName, token, useHttps);
				// The new Id, owner namespace and creation stamps are copied back onto the
				// caller's object so that the ResourceData built below points at the resource just
				// created rather than at Guid.Empty. The caller's catalog is changed in place as a
				// result.
				catalog.SetProtectedInfo("_id", newCatalog.Id);
				catalog.OwnerNSGUID = newCatalog.OwnerNSGUID;
				catalog.CreateDate = newCatalog.CreateDate;
				catalog.CreatedBy = newCatalog.CreatedBy;
			}

			// ResourceData is built from the catalog after the Id has been written back, so for a
			// new catalog it carries the new Id.
			ResourceData CatalogData = ServiceHelper.CreateResourceDataFromResource(catalog);
			ArrayList dataClasses = new ArrayList();
			ArrayList rows = new ArrayList();


			if (catalog.AssociatedDocuments != null)
			{
				// For a new catalog every non-null data class is sent whatever its dirty flags
				// say, because the created resource holds none of them yet. For an existing
				// catalog only the classes marked dirty are sent, and the others are left as they
				// are on the server.
				if (isNew || catalog.IsDirty("AssociatedDocuments")) {
					AssociatedDocuments[] _associatedDocumentsArray = catalog.AssociatedDocuments;
					DataClassData associatedDocumentsData = new DataClassData();

			
					associatedDocumentsData.DataClassName = "AssociatedDocuments";
					associatedDocumentsData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
					// The rows list is shared between data classes, so it is emptied before each
					// use. Each class copies it out with ToArray, so clearing it later does not
					// affect rows already assigned.
					rows.Clear();
					foreach (AssociatedDocuments _associatedDocuments in _associatedDocumentsArray)
					{
						// Null entries in the array are skipped. An array holding only nulls
						// therefore yields a data class with zero rows but is not treated as empty
						// by the length check below.
						if (_associatedDocuments != null) {
							rows.Add(_associatedDocuments.MyDataRow);
						}
					}
					// An empty array removes the data class from the server at once, before
					// SaveResource runs and in a separate call. The data class is still added
					// below, with DataRows never assigned. Example: an existing catalog whose
					// AssociatedDocuments was set to an empty array and marked dirty gets one
					// RemoveDataClassFromResource call, then the save.
					if (_associatedDocumentsArray.Length == 0) {
						svc.RemoveDataClassFromResource(catalog.Id, associatedDocumentsData.DataClassGUID);
					} else {
						associatedDocumentsData.DataRows = (DataClassRowData[]) rows.ToArray(typeof(DataClassRowData));
					}
					dataClasses.Add(associatedDocumentsData);
				}
			}
if (catalog.CatalogDetails != null)
			{
				if (isNew || catalog.IsDirty("CatalogDetails")) {
					CatalogDetails _catalogDetails = catalog.CatalogDetails;
					DataClassData catalogDetailsData = new DataClassData();

			
					catalogDetailsData.DataClassName = "CatalogDetails";
					catalogDetailsData.DataClassGUID = EnumHelper.GetGuidForEnum("CatalogDetails");
						// CatalogDetails is single-valued, so it always goes out as a one-row
						// array built from the object's current row.
						catalogDetailsData.DataRows = new DataClassRowData[] {_catalogDetails.MyDataRow};
					dataClasses.Add(catalogDetailsData);
				}
			}
// Only the classes gathered above are sent. A catalog with both members null saves with an empty
// ClassData array.
CatalogData.ClassData = (DataClassData[]) dataClasses.ToArray(typeof(DataClassData));
			// The failure is rethrown with the resource type and Id so the log shows which catalog
			// failed. The original exception stays attached as InnerException.
			try {
				svc.SaveResource(CatalogData);
			} catch (Exception ex) {
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "Catalog", catalog.Id), ex);
			}
			// Dirty flags are cleared only after a successful save. If SaveResource throws, they
			// stay set and a later call sends the same classes again. For a new catalog the Id has
			// already been written back by then, so a retry updates the created resource and does
			// not create a second one.
			catalog.ClearDirtyAttributes();

			// The Id is read from the ResourceData rather than the argument. For a new catalog
			// both carry the Id assigned at creation.
			return CatalogData.ResourceGUID;
		}


		/// <summary>
		/// Deletes a Catalog from the database and all tables that access this table.
		/// </summary>
		/// <param name="catalog">The Catalog to delete.</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void DeleteCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Only the Id is used. The catalog object is left unchanged after deletion.
			DeleteCatalogById(catalog.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Deletes a Catalog from the database and all tables that access this table.
		/// </summary>
		/// <param name="catalogId">The Id of the Catalog to delete.</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void DeleteCatalogById(Guid catalogId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// One DeleteResource call by Id. Any removal of related rows happens on the service
			// side, not here.
			svc.DeleteResource(catalogId);
		}


		/// <summary>
		/// Get the SupplierForCatalog associated with the given Catalog.
		/// </summary>
		/// <param name="catalog">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public Company GetSupplierForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// A null catalog throws before any service call.
			return GetSupplierForCatalogById(catalog.Id, nsName, token, useHttps);
		}


		/// <summary>
		/// Get the SupplierForCatalog associated with the given Catalog.
		/// </summary>
		/// <param name="catalogId">The parent Id</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public Company GetSupplierForCatalogById(Guid catalogId, String nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			 // A catalog Id with no supplier gives an empty result. It is the caller that sees
			 // null.
			 Company[] resources = (Company[]) ServiceHelper.GetAssociatedResourcesForParent(catalogId, "SupplierForCatalog", global::System.Type.GetType("LorveTra.Catalog"), global::System.Type.GetType("LorveTra.Company"), nsName, token, useHttps);
			// Only the first supplier is returned, and null is returned when the catalog has none.
			if (resources.Length > 0) {
				return resources[0];
			}

			return null;
		}


		/// <summary>
		/// Break the association for the Catalog with the given parent: SupplierForCatalog
		/// This function will clear the current SupplierForCatalog for the given resource.
		/// </summary>
		/// <param name="catalog">The parent</param>
		/// <param name="nsName">namespace name.  Pass in null or "" for the local namespace.</param>
		/// <param name="token">ProxySecurityToken for authorization</param>
		/// <param name="useHttps">Boolean to indicate whether this web service should be called over https</param>
		public void ClearSupplierForCatalog(Catalog catalog, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Delegates by Id. The catalog object itself is not changed.
			ClearSupplierForCatalogById(catalog.Id, nsName, token, useHttps);
		}
	}
}
