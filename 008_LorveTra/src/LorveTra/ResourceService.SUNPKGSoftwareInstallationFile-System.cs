/*
 * Manages the links between a SUNPKGSoftwareInstallationFile resource and its related resources,
 * and provides create, read, save and delete operations for System resources along with their
 * Asset links. Each relationship has a set of operations: Get reads the linked resources, Clear
 * unlinks all of them, Remove unlinks chosen ones, and Set replaces them with a single child.
 * Every overload that takes a resource object reads its Id and forwards to the matching ById
 * method, which does the work. Each ById method gets a ResourceModelService from ServiceHelper
 * using nsName, token and useHttps. It names the association by a string key that
 * EnumHelper.GetGuidForEnum turns into the association Guid, and that same key is passed to
 * ServiceHelper when reading. The problem, incident and default-policy relationships return
 * arrays, while the installed, applicable and upgradable relationships each return a single
 * InventoryRule or null.
 */
using System;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    public partial class ResourceService
    {
		#region Resource Relationships

		#region InstalledResources(ServiceDesk.Problem)
		/// <summary>
		/// Asks ServiceHelper for the resources linked to the file under the given association key.
		/// It passes the parent and child runtime types resolved by name with Type.GetType. Because
		/// the result is cast with `as`, any object that is not a ServiceDeskProblem[] reaches the
		/// caller as null instead of raising an exception.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForSUNPKGSoftwareInstallationFileById(Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return ServiceHelper.GetAssociatedResourcesForParent(sUNPKGSoftwareInstallationFileId, "ServiceDeskProblemsForSUNPKGSoftwareInstallationFile", Type.GetType("LorveTra.SUNPKGSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps) as ServiceDeskProblem[];
		}
       
        /// <summary>
        /// Reads the Id from the passed file, so a null file fails with a NullReferenceException
        /// before any service call is made.
        /// </summary>
        public void ClearServiceDeskProblemsForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
			this.ClearServiceDeskProblemsForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Needs two service round trips: one reads the current problems through the Get method
        /// above, and one breaks every link in a single call. The read and the unlink are separate
        /// calls, so a problem linked between them stays linked.
        /// </summary>
        public void ClearServiceDeskProblemsForSUNPKGSoftwareInstallationFileById(Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
	  		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskProblem[] toUnlink = this.GetServiceDeskProblemsForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFileId, nsName, token, useHttps);
            // A null or empty result skips BreakAssociation, so clearing a file with no problems
            // makes no write call.
            if (toUnlink != null && toUnlink.Length > 0)
            {
                // The association Guid must come from the same key string that the Get method
                // used. Otherwise the code would read one association and unlink from another.
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSUNPKGSoftwareInstallationFile"), sUNPKGSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(toUnlink));
            }
        }

        /// <summary>
        /// Converts the given problems to their ids and forwards them. It does not check whether
        /// those problems are actually linked to this file.
        /// </summary>
        public void RemoveServiceDeskProblemsForSUNPKGSoftwareInstallationFile(ServiceDeskProblem[] serviceDeskProblems , SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
			this.RemoveServiceDeskProblemsForSUNPKGSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks only the given ids. A null or empty array makes no write, although the service
        /// is still obtained first.
        /// </summary>
        public void RemoveServiceDeskProblemsForSUNPKGSoftwareInstallationFileById(Guid[] serviceDeskProblemsIds, Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSUNPKGSoftwareInstallationFile"), sUNPKGSoftwareInstallationFileId , serviceDeskProblemsIds);
            }
        }

        /// <summary>
        /// Takes one problem and forwards both ids. The resulting link set therefore holds only
        /// this problem.
        /// </summary>
        public void SetServiceDeskProblemsForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskProblemsForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, serviceDeskProblems.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear has to run before FormAssociation. Clear reads whatever is currently linked and
        /// unlinks all of it, so forming the link first would remove the new link too. With
        /// existing problems A and B and childId C, the file ends up linked only to C.
        /// </summary>
        public void SetServiceDeskProblemsForSUNPKGSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskProblemsForSUNPKGSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForSUNPKGSoftwareInstallationFile"), parentId , new Guid[]{ childId });
        }
	
		#endregion 

		#region InventoryForResources(InventoryInstanceForFile)
		/// <summary>
		/// Reads the installed rule through the ById form, using the file's Id.
		/// </summary>
		public InventoryRule GetIsInstalledForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsInstalledForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Treats this association as holding a single value.
        /// </summary>
        public InventoryRule GetIsInstalledForSUNPKGSoftwareInstallationFileById(Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			InventoryRule[] objects = ServiceHelper.GetAssociatedResourcesForParent(sUNPKGSoftwareInstallationFileId, "IsInstalledForSUNPKGSoftwareInstallationFile", Type.GetType("LorveTra.SUNPKGSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps) as InventoryRule[];
            // When several rules are linked, only the first element in the order ServiceHelper
            // returns them is used. When none are linked, the result is null.
            if (objects.Length > 0)
            {
                return objects[0];
            }
            return null;
        }
        
        public void ClearIsInstalledForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
			this.ClearIsInstalledForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks only the rule that the Get method returns, which is the first one. Any further
        /// rules linked under the same key stay in place.
        /// </summary>
        public void ClearIsInstalledForSUNPKGSoftwareInstallationFileById(Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
	  		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule toUnlink = this.GetIsInstalledForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFileId, nsName, token, useHttps);
            // A null rule means nothing is linked, so no BreakAssociation call is made.
            if (toUnlink != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSUNPKGSoftwareInstallationFile"), sUNPKGSoftwareInstallationFileId, new Guid[] { toUnlink.Id });
            }
        }

        /// <summary>
        /// Reads both Ids from the passed objects. A null file or a null rule throws before the
        /// service is contacted.
        /// </summary>
        public void SetIsInstalledForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsInstalledForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, isInstalled.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the installed rule: it clears the current first rule, then links childId. The
        /// order matters for the same reason as in the problem Set above.
        /// </summary>
        public void SetIsInstalledForSUNPKGSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsInstalledForSUNPKGSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForSUNPKGSoftwareInstallationFile"), parentId , new Guid[]{ childId });
        }
		#endregion 

		#region ApplicabilityForResources(InventoryApplicabilityForFile)
		/// <summary>
		/// Follows the same single-value pattern as the installed rule, but under the applicability
		/// association key.
		/// </summary>
		public InventoryRule GetIsApplicableForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsApplicableForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first applicability rule linked to the file, or null when none is linked.
        /// </summary>
        public InventoryRule GetIsApplicableForSUNPKGSoftwareInstallationFileById(Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			InventoryRule[] objects = ServiceHelper.GetAssociatedResourcesForParent(sUNPKGSoftwareInstallationFileId, "IsApplicableForSUNPKGSoftwareInstallationFile", Type.GetType("LorveTra.SUNPKGSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps) as InventoryRule[];
            if (objects.Length > 0)
            {
                return objects[0];
            }
            return null;
        }
        
        public void ClearIsApplicableForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
			this.ClearIsApplicableForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Unlinks only the first applicability rule found, with one read and one write.
        /// </summary>
        public void ClearIsApplicableForSUNPKGSoftwareInstallationFileById(Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
	  		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule toUnlink = this.GetIsApplicableForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFileId, nsName, token, useHttps);
            if (toUnlink != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSUNPKGSoftwareInstallationFile"), sUNPKGSoftwareInstallationFileId, new Guid[] { toUnlink.Id });
            }
        }

        public void SetIsApplicableForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsApplicableForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, isApplicable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clears and then links, so the file keeps exactly one applicability rule under this key.
        /// This holds as long as the Clear removed the only previous link.
        /// </summary>
        public void SetIsApplicableForSUNPKGSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsApplicableForSUNPKGSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForSUNPKGSoftwareInstallationFile"), parentId , new Guid[]{ childId });
        }
		#endregion 

		#region RelatedResources(Incident)
		/// <summary>
		/// Forwards to the ById form with the file's Id. The incident relationship keeps multiple
		/// values, like the problem relationship.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetServiceDeskIncidentsForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Resolves the child type as ServiceDeskIncident. A result of any other array type becomes
        /// null through the `as` cast.
        /// </summary>
        public ServiceDeskIncident[] GetServiceDeskIncidentsForSUNPKGSoftwareInstallationFileById(Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return ServiceHelper.GetAssociatedResourcesForParent(sUNPKGSoftwareInstallationFileId, "ServiceDeskIncidentsForSUNPKGSoftwareInstallationFile", Type.GetType("LorveTra.SUNPKGSoftwareInstallationFile"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps) as ServiceDeskIncident[];
		}
       
        public void ClearServiceDeskIncidentsForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
			this.ClearServiceDeskIncidentsForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked incidents and breaks every link in a single BreakAssociation call. A
        /// null or empty result skips the write.
        /// </summary>
        public void ClearServiceDeskIncidentsForSUNPKGSoftwareInstallationFileById(Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
	  		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            ServiceDeskIncident[] toUnlink = this.GetServiceDeskIncidentsForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFileId, nsName, token, useHttps);
            if (toUnlink != null && toUnlink.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSUNPKGSoftwareInstallationFile"), sUNPKGSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(toUnlink));
            }
        }

        /// <summary>
        /// Turns the given incidents into ids and removes only those links. Other incidents linked
        /// to the file are untouched.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSUNPKGSoftwareInstallationFile(ServiceDeskIncident[] serviceDeskIncidents , SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
			this.RemoveServiceDeskIncidentsForSUNPKGSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// A null or empty id array makes no write call.
        /// </summary>
        public void RemoveServiceDeskIncidentsForSUNPKGSoftwareInstallationFileById(Guid[] serviceDeskIncidentsIds, Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSUNPKGSoftwareInstallationFile"), sUNPKGSoftwareInstallationFileId , serviceDeskIncidentsIds);
            }
        }

        /// <summary>
        /// Links a single incident and drops all earlier incident links, because the ById form
        /// clears first.
        /// </summary>
        public void SetServiceDeskIncidentsForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetServiceDeskIncidentsForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear runs before FormAssociation, so the new link is not removed by the Clear. After
        /// the call the file has exactly one incident link.
        /// </summary>
        public void SetServiceDeskIncidentsForSUNPKGSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearServiceDeskIncidentsForSUNPKGSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForSUNPKGSoftwareInstallationFile"), parentId , new Guid[]{ childId });
        }
		#endregion 

		#region UpgradabilityForResources(InventoryUpgradabilityForFile)
		/// <summary>
		/// Follows the same single-value pattern as the installed and applicable rules, but under
		/// the upgradability key.
		/// </summary>
		public InventoryRule GetIsUpgradableForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetIsUpgradableForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Returns the first upgradability rule or null. Rules beyond the first are not visible
        /// through this method.
        /// </summary>
        public InventoryRule GetIsUpgradableForSUNPKGSoftwareInstallationFileById(Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			InventoryRule[] objects = ServiceHelper.GetAssociatedResourcesForParent(sUNPKGSoftwareInstallationFileId, "IsUpgradableForSUNPKGSoftwareInstallationFile", Type.GetType("LorveTra.SUNPKGSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps) as InventoryRule[];
            if (objects.Length > 0)
            {
                return objects[0];
            }
            return null;
        }
        
        public void ClearIsUpgradableForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
			this.ClearIsUpgradableForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Breaks the link for the first upgradability rule only.
        /// </summary>
        public void ClearIsUpgradableForSUNPKGSoftwareInstallationFileById(Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
	  		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule toUnlink = this.GetIsUpgradableForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFileId, nsName, token, useHttps);
            if (toUnlink != null)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSUNPKGSoftwareInstallationFile"), sUNPKGSoftwareInstallationFileId, new Guid[] { toUnlink.Id });
            }
        }

        public void SetIsUpgradableForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetIsUpgradableForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, isUpgradable.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Replaces the upgradability rule: it clears the current one, then links childId.
        /// </summary>
        public void SetIsUpgradableForSUNPKGSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearIsUpgradableForSUNPKGSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForSUNPKGSoftwareInstallationFile"), parentId , new Guid[]{ childId });
        }
		#endregion 

		#region SpecifiedSoftwareUpdatePolicyForResource(DefaultInventoryRuleForFile)
		/// <summary>
		/// Unlike the installed, applicable and upgradable relationships, this one returns every
		/// linked InventoryRule as an array.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetDefaultPackagePolicyForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
		}

        /// <summary>
        /// Uses the same InventoryRule child type as the single-value rule associations, but under
        /// its own key. The results of the two kinds therefore never mix.
        /// </summary>
        public InventoryRule[] GetDefaultPackagePolicyForSUNPKGSoftwareInstallationFileById(Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			return ServiceHelper.GetAssociatedResourcesForParent(sUNPKGSoftwareInstallationFileId, "DefaultPackagePolicyForSUNPKGSoftwareInstallationFile", Type.GetType("LorveTra.SUNPKGSoftwareInstallationFile"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps) as InventoryRule[];
		}
       
        public void ClearDefaultPackagePolicyForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
			this.ClearDefaultPackagePolicyForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Reads all linked default-policy rules and unlinks them in one call. An empty result
        /// leaves the store unchanged.
        /// </summary>
        public void ClearDefaultPackagePolicyForSUNPKGSoftwareInstallationFileById(Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
	  		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            InventoryRule[] toUnlink = this.GetDefaultPackagePolicyForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFileId, nsName, token, useHttps);
            if (toUnlink != null && toUnlink.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSUNPKGSoftwareInstallationFile"), sUNPKGSoftwareInstallationFileId, ServiceHelper.BuildGuidsFromResources(toUnlink));
            }
        }

        /// <summary>
        /// Converts the given rules to ids and unlinks only those from the file.
        /// </summary>
        public void RemoveDefaultPackagePolicyForSUNPKGSoftwareInstallationFile(InventoryRule[] defaultPackagePolicy , SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, string nsName, ProxySecurityToken token, bool useHttps)
        {
			this.RemoveDefaultPackagePolicyForSUNPKGSoftwareInstallationFileById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), sUNPKGSoftwareInstallationFile.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// A null or empty id array makes no write.
        /// </summary>
        public void RemoveDefaultPackagePolicyForSUNPKGSoftwareInstallationFileById(Guid[] defaultPackagePolicyIds, Guid sUNPKGSoftwareInstallationFileId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSUNPKGSoftwareInstallationFile"), sUNPKGSoftwareInstallationFileId , defaultPackagePolicyIds);
            }
        }

        /// <summary>
        /// Takes one rule and leaves it as the only default-policy link for the file.
        /// </summary>
        public void SetDefaultPackagePolicyForSUNPKGSoftwareInstallationFile(SUNPKGSoftwareInstallationFile sUNPKGSoftwareInstallationFile, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.SetDefaultPackagePolicyForSUNPKGSoftwareInstallationFileById(sUNPKGSoftwareInstallationFile.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Clear first and link second, so the file ends with exactly one default-policy rule even
        /// though the association can hold many.
        /// </summary>
        public void SetDefaultPackagePolicyForSUNPKGSoftwareInstallationFileById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            this.ClearDefaultPackagePolicyForSUNPKGSoftwareInstallationFileById(parentId, nsName, token, useHttps);
            service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForSUNPKGSoftwareInstallationFile"), parentId , new Guid[]{ childId });
        }
		#endregion 

		#endregion

		#region Resource CRUD Operations

		#region System

		/// <summary>
		/// Loads the Systems with the given ids. fetchDataWith selects which data classes are
		/// loaded with each one, and a result that is not a LorveTra.System[] becomes null.
		/// </summary>
		public LorveTra.System[] GetSystemByIds(Guid[] ids, SystemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
           return ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.System"), nsName, token, useHttps) as LorveTra.System[];
        }
        
        /// <summary>
        /// Loads every System resource visible to the service, with the data classes chosen by
        /// fetchDataWith.
        /// </summary>
        public LorveTra.System[] GetAllSystems(SystemDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.System"), fetchDataWith, nsName, token, useHttps) as LorveTra.System[];            
        }

        /// <summary>
        /// Saves a System, creating it first when it is new, and returns its id. A System with Id
        /// Guid.Empty is first created from its Name and Description. The new resource's id, owner,
        /// create date and creator are copied back onto the passed object, then the data is saved.
        /// A System that already has an id skips creation and is only saved.
        /// </summary>
        public Guid SaveSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            LorveTra.System resource;
            if (system.Id.Equals(Guid.Empty))
            {
                resource = ServiceHelper.CreateResource(system.Name, system.Description, Type.GetType("LorveTra.System"), nsName, token, useHttps) as LorveTra.System;
                // The id goes through SetProtectedInfo under the "_id" key instead of a property
                // setter. The following ResourceData then carries the new id, not Guid.Empty.
                system.SetProtectedInfo("_id", resource.Id);
                system.OwnerNSGUID = resource.OwnerNSGUID;
                system.CreateDate = resource.CreateDate;
                system.CreatedBy = resource.CreatedBy;
            }
            // Built only after the create step, so the data holds the id that the create step
            // assigned.
            ResourceData data = ServiceHelper.CreateResourceDataFromResource(system);
            // The global:: prefix is needed because this namespace declares its own System type,
            // which hides the framework System namespace inside LorveTra.
            global::System.Collections.ArrayList classData = new global::System.Collections.ArrayList();
            // ToArray with the element type gives a typed DataClassData[], so the `as` cast yields
            // that array instead of null.
            data.ClassData = classData.ToArray(typeof(DataClassData)) as DataClassData[];
            // If SaveResource fails, the original exception is wrapped in one naming the resource
            // type and id. A resource created in the step above stays created even when this save
            // fails.
            try
            {
                service.SaveResource(data);
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("Error saving resource: {0} - {1}", "System", system.Id), ex);
            }
            // Runs only after a successful save, so a failed save leaves the attributes flagged as
            // dirty for a retry.
            system.ClearDirtyAttributes();
            // Returns the id that CreateResourceDataFromResource read from the system. For a new
            // System this is the id the create step assigned.
            return data.ResourceGUID;
        }
        
        /// <summary>
        /// Reads system.Id, so a null System throws before the service is called.
        /// </summary>
        public void DeleteSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            this.DeleteSystemById(system.Id, nsName, token, useHttps);
        }

        /// <summary>
        /// Deletes by id with a single DeleteResource call.
        /// </summary>
        public void DeleteSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
            ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            service.DeleteResource(systemId);
        }

		#region Resource Relationships

		#region ResourcesRelativeForResource(AssetsForSystem)
		/// <summary>
		/// Forwards to the ById form with the System's Id.
		/// </summary>
		public Asset[] GetAssetsForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
            return this.GetAssetsForSystemById(system.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns the Assets linked to the System under the AssetsForSystem association key. A
		/// result that is not an Asset[] becomes null through the `as` cast.
		/// </summary>
		public Asset[] GetAssetsForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
			// The parent type passed here is LorveTra.System, the type declared in this namespace,
			// and not the framework namespace.
			return ServiceHelper.GetAssociatedResourcesForParent(systemId, "AssetsForSystem", Type.GetType("LorveTra.System"), Type.GetType("LorveTra.Asset"), nsName, token, useHttps) as Asset[];
		}
       
		public void ClearAssetsForSystem(System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
			this.ClearAssetsForSystemById(system.Id, nsName, token, useHttps);
        }

		/// <summary>
		/// Reads the linked Assets and breaks all of those links in one call. A null or empty
		/// result means no write is made.
		/// </summary>
		public void ClearAssetsForSystemById(Guid systemId, string nsName, ProxySecurityToken token, bool useHttps)
        {
	  		ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
            Asset[] toUnlink = this.GetAssetsForSystemById(systemId, nsName, token, useHttps);
            if (toUnlink != null && toUnlink.Length > 0)
            {
                service.BreakAssociation(EnumHelper.GetGuidForEnum("AssetsForSystem"), systemId, ServiceHelper.BuildGuidsFromResources(toUnlink));
            }
        }

        /// <summary>
        /// Converts the given Assets to ids and forwards them with the System's Id. Only those
        /// links are targeted, and a null System throws before any call.
        /// </summary>
        public void RemoveAssetsForSystem(Asset[] assets , System system, string nsName, ProxySecurityToken token, bool useHttps)
        {
			this.RemoveAssetsForSystemById(ServiceHelper.BuildGuidsFromResources(assets), system.Id, nsName, token, useHttps);
        }
		#endregion 

        #endregion
        
        #endregion
		#endregion

    }
}
