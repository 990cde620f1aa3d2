/*
 * Reads and rewrites the links between one TARGZOrTGZSoftwareInstallationFile resource and its
 * related service desk changes, problems and incidents and its inventory rules, through the
 * ResourceModelService returned by ServiceHelper.GetService. Each link kind is named by one
 * string, which serves both as the relationship name for
 * ServiceHelper.GetAssociatedResourcesForParent and, through EnumHelper.GetGuidForEnum, as the
 * association identifier for BreakAssociation and FormAssociation. Each overload that takes
 * resource objects only pulls out their Id values and hands off to its ById twin, which does the
 * remote work. Set methods run the matching Clear first and only then form the new link, so after
 * a Set the file is linked to exactly the one child passed in.
 */
using System;

using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.CoreTypes;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	public partial class ResourceService
	{
		#region Service Desk Change CRUD Operations tarGzOrTgzSoftwareInstallationFile

		/// <summary>
		/// Gets the service desk changes linked to the given file; it reads only the file's Id, so
		/// the object must be non-null, and all lookup work is done by the ById overload below.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Asks ServiceHelper for every resource joined to the file under this relationship name,
		/// with the parent and child types resolved by name through Type.GetType, and casts the
		/// result to a ServiceDeskChange array; the Clear method below uses this same call to find
		/// what to unlink.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(tARGZOrTGZSoftwareInstallationFileId, "ServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFile", Type.GetType("LorveTra.TARGZOrTGZSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}

		/// <summary>
		/// Removes every service desk change link from the given file by passing its Id to the ById
		/// overload.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears by reading first and then unlinking, so it costs one lookup and at most one
		/// BreakAssociation call; the ids it breaks are whatever the Get method returns at that
		/// moment.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] sd = GetServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFileId, nsName, token, useHttps);
			// Skipping a null or empty result means a file with no linked changes triggers no
			// remote BreakAssociation call.
			if (sd != null && sd.Length > 0)
			{
				// The association identifier comes from the same string that Get uses, so renaming
				// one without the other would make Clear break a different relationship from the
				// one it read.
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFile"), tARGZOrTGZSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(sd));
			}
		}

		/// <summary>
		/// Turns the given change objects into their Guid ids with
		/// ServiceHelper.BuildGuidsFromResources and unlinks just those from the file, leaving any
		/// other linked changes in place.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFile(ServiceDeskChange[] serviceDeskChangesAffectingResource, TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the links to only the listed change ids; a null or empty array sends nothing to
		/// the service, so callers may pass an empty selection without guarding.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFileById(Guid[] serviceDeskChangesAffectingResourceIds, Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFile"), tARGZOrTGZSoftwareInstallationFileId, serviceDeskChangesAffectingResourceIds);
			}
		}
		/// <summary>
		/// Replaces all of the file's change links with the single change passed in, using both
		/// objects' Id values.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile,ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// parentId is the installation file and childId the service desk change to keep linked.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFileById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (childId != null)
			{
				// Clearing must come before forming: if the file is linked to changes A and B and
				// Set is called with C, Clear breaks A and B and FormAssociation then adds C,
				// leaving only C; reversing the order would remove C again.
				ClearServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
				// The child id is wrapped in a one-element array because FormAssociation takes a
				// list of child ids for the parent.
				rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForTARGZOrTGZSoftwareInstallationFile"), parentId, new Guid[] { childId });
			}
		}

		#endregion

		#region Service Desk Problem CRUD Operations tarGzOrTgzSoftwareInstallationFile

		/// <summary>
		/// Gets the service desk problems linked to the given file by delegating with the file's
		/// Id.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same lookup as for changes, but under the problems relationship name and cast to a
		/// ServiceDeskProblem array.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(tARGZOrTGZSoftwareInstallationFileId, "ServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFile", Type.GetType("LorveTra.TARGZOrTGZSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

		public void ClearServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the current problem links and, when there are any, breaks all of them in one
		/// BreakAssociation call.
		/// </summary>
		public void ClearServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] sd = GetServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFileId, nsName, token, useHttps);
			if (sd != null && sd.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFile"), tARGZOrTGZSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(sd));
			}
		}

		/// <summary>
		/// Unlinks only the given problems, turned into ids by BuildGuidsFromResources, from the
		/// file.
		/// </summary>
		public void RemoveServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems, TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Does nothing when the id array is null or empty; otherwise breaks the listed problem
		/// links under the problems association.
		/// </summary>
		public void RemoveServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFileById(Guid[] serviceDeskProblemsIds, Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFile"), tARGZOrTGZSoftwareInstallationFileId, serviceDeskProblemsIds);
			}
		}
		/// <summary>
		/// Makes the given problem the file's only linked problem.
		/// </summary>
		public void SetServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile,ServiceDeskProblem serviceDeskProblems, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Runs Clear for problems and then forms one link to childId, so any problems linked
		/// before the call are unlinked.
		/// </summary>
		public void SetServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFileById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (childId != null)
			{
				ClearServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
				rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForTARGZOrTGZSoftwareInstallationFile"), parentId, new Guid[] { childId });
			}
		}

		#endregion

		#region Inventory Rule CRUD Operations tarGzOrTgzSoftwareInstallationFile

		/// <summary>
		/// Returns the single inventory rule linked under the IsInstalled relationship, or null
		/// when none is linked.
		/// </summary>
		public InventoryRule GetIsInstalledForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The helper returns an array even for this one-rule link; this method keeps only its
		/// first element.
		/// </summary>
		public InventoryRule GetIsInstalledForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resList = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(tARGZOrTGZSoftwareInstallationFileId, "IsInstalledForTARGZOrTGZSoftwareInstallationFile", Type.GetType("LorveTra.TARGZOrTGZSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// With no linked rule the method returns null, which the Clear method below treats as
			// nothing to unlink; with two or more linked rules only resList[0] is returned, and
			// only that one is seen by Clear.
			if (resList.Length>0)
			{
				return resList[0];
			}
			return null;
		}

		/// <summary>
		/// Removes the IsInstalled rule link from the given file by its Id.
		/// </summary>
		public void ClearIsInstalledForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Finds the currently linked rule through Get and breaks that single link, building a
		/// one-element id array from the rule's Id.
		/// </summary>
		public void ClearIsInstalledForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule ir = GetIsInstalledForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFileId, nsName, token, useHttps);
			// A null rule means nothing is linked, so no BreakAssociation call is made.
			if (ir != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForTARGZOrTGZSoftwareInstallationFile"), tARGZOrTGZSoftwareInstallationFileId, new Guid[] { ir.Id });
			}
		}
		/// <summary>
		/// Links the given inventory rule as the file's IsInstalled rule, passing both Id values
		/// on.
		/// </summary>
		public void SetIsInstalledForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile,InventoryRule isInstalled, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the IsInstalled rule: the old link is cleared first, so the file ends up with
		/// childId as its only rule here.
		/// </summary>
		public void SetIsInstalledForTARGZOrTGZSoftwareInstallationFileById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (childId != null)
			{
				ClearIsInstalledForTARGZOrTGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
				rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForTARGZOrTGZSoftwareInstallationFile"), parentId, new Guid[] { childId });
			}
		}

		#endregion

		#region Inventory Rule CRUD Operations tarGzOrTgzSoftwareInstallationFile

		/// <summary>
		/// Returns the rule linked under the IsApplicable relationship, or null when none is
		/// linked.
		/// </summary>
		public InventoryRule GetIsApplicableForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same first-element-or-null lookup as IsInstalled, keyed by the IsApplicable relationship
		/// name.
		/// </summary>
		public InventoryRule GetIsApplicableForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resList = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(tARGZOrTGZSoftwareInstallationFileId, "IsApplicableForTARGZOrTGZSoftwareInstallationFile", Type.GetType("LorveTra.TARGZOrTGZSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (resList.Length>0)
			{
				return resList[0];
			}
			return null;
		}

		public void ClearIsApplicableForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks the rule that Get returns for IsApplicable; when Get returns null nothing is
		/// sent to the service.
		/// </summary>
		public void ClearIsApplicableForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule ir = GetIsApplicableForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFileId, nsName, token, useHttps);
			if (ir != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForTARGZOrTGZSoftwareInstallationFile"), tARGZOrTGZSoftwareInstallationFileId, new Guid[] { ir.Id });
			}
		}
		/// <summary>
		/// Links the given rule as the file's IsApplicable rule through the ById overload.
		/// </summary>
		public void SetIsApplicableForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile,InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the existing IsApplicable link and then forms one to childId; because Clear reads
		/// through Get, only one old link is broken before the new one is added.
		/// </summary>
		public void SetIsApplicableForTARGZOrTGZSoftwareInstallationFileById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (childId != null)
			{
				ClearIsApplicableForTARGZOrTGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
				rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForTARGZOrTGZSoftwareInstallationFile"), parentId, new Guid[] { childId });
			}
		}

		#endregion

		#region Service Desk Incident CRUD Operations tarGzOrTgzSoftwareInstallationFile

		/// <summary>
		/// Gets the service desk incidents linked to the given file by its Id.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Looks up incidents under the incidents relationship name and casts the helper's result
		/// to a ServiceDeskIncident array.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(tARGZOrTGZSoftwareInstallationFileId, "ServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFile", Type.GetType("LorveTra.TARGZOrTGZSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

		public void ClearServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks every incident link currently on the file in a single call, and skips the call
		/// when none are found.
		/// </summary>
		public void ClearServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] sd = GetServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFileId, nsName, token, useHttps);
			if (sd != null && sd.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFile"), tARGZOrTGZSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(sd));
			}
		}

		/// <summary>
		/// Unlinks only the given incidents from the file, after turning them into ids.
		/// </summary>
		public void RemoveServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents, TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A null or empty id array leaves the file's incident links untouched.
		/// </summary>
		public void RemoveServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFileById(Guid[] serviceDeskIncidentsIds, Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFile"), tARGZOrTGZSoftwareInstallationFileId, serviceDeskIncidentsIds);
			}
		}
		/// <summary>
		/// Makes the given incident the file's only linked incident.
		/// </summary>
		public void SetServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile,ServiceDeskIncident serviceDeskIncidents, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the incident links and then links childId, so earlier incidents are no longer
		/// linked afterwards.
		/// </summary>
		public void SetServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFileById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (childId != null)
			{
				ClearServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
				rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForTARGZOrTGZSoftwareInstallationFile"), parentId, new Guid[] { childId });
			}
		}

		#endregion

		#region Inventory Rule CRUD Operations tarGzOrTgzSoftwareInstallationFile

		/// <summary>
		/// Returns the rule linked under the IsUpgradable relationship, or null when none is
		/// linked.
		/// </summary>
		public InventoryRule GetIsUpgradableForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Keeps only resList[0] from the helper's array, as the other single-rule lookups do.
		/// </summary>
		public InventoryRule GetIsUpgradableForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resList = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(tARGZOrTGZSoftwareInstallationFileId, "IsUpgradableForTARGZOrTGZSoftwareInstallationFile", Type.GetType("LorveTra.TARGZOrTGZSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (resList.Length>0)
			{
				return resList[0];
			}
			return null;
		}

		public void ClearIsUpgradableForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks the rule that Get returns for IsUpgradable, if there is one.
		/// </summary>
		public void ClearIsUpgradableForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule ir = GetIsUpgradableForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFileId, nsName, token, useHttps);
			if (ir != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForTARGZOrTGZSoftwareInstallationFile"), tARGZOrTGZSoftwareInstallationFileId, new Guid[] { ir.Id });
			}
		}
		/// <summary>
		/// Links the given rule as the file's IsUpgradable rule.
		/// </summary>
		public void SetIsUpgradableForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile,InventoryRule isUpgradable, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the current IsUpgradable link before forming the new one to childId, so only
		/// childId remains linked here.
		/// </summary>
		public void SetIsUpgradableForTARGZOrTGZSoftwareInstallationFileById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (childId != null)
			{
				ClearIsUpgradableForTARGZOrTGZSoftwareInstallationFileById(parentId, nsName, token, useHttps);
				rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForTARGZOrTGZSoftwareInstallationFile"), parentId, new Guid[] { childId });
			}
		}

		#endregion

		#region Inventory Rule CRUD Operations tarGzOrTgzSoftwareInstallationFile

		/// <summary>
		/// Gets every inventory rule linked as a default package policy; unlike the IsInstalled,
		/// IsApplicable and IsUpgradable links, this one returns the whole array.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the helper's array as is, cast to InventoryRule[], with no reduction to a first
		/// element.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(tARGZOrTGZSoftwareInstallationFileId, "DefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFile", Type.GetType("LorveTra.TARGZOrTGZSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		public void ClearDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFile(TARGZOrTGZSoftwareInstallationFile tARGZOrTGZSoftwareInstallationFile, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads all default package policy rules and breaks every one of those links in one call,
		/// skipping the call when the read finds none.
		/// </summary>
		public void ClearDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFileById(Guid tARGZOrTGZSoftwareInstallationFileId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] sd = GetDefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFileById(tARGZOrTGZSoftwareInstallationFileId, nsName, token, useHttps);
			if (sd != null && sd.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForTARGZOrTGZSoftwareInstallationFile"), tARGZOrTGZSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(sd));
			}
		}

		#endregion
	}
}
