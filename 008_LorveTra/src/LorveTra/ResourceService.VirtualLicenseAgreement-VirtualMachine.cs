/*
 * Reads and edits the named associations between a VirtualLicenseAgreement and its related service
 * desk changes, problems, incidents and inventory rules, and adds two fetch methods for
 * VirtualMachine resources. Every association follows the same path: object overloads pass the
 * agreement's Id to a ById method, the ById getter asks ServiceHelper for the children linked to
 * that parent under an association name, and the Clear, Remove and Set methods call
 * BreakAssociation or FormAssociation on the ResourceModelService that ServiceHelper.GetService
 * returns for the namespace, token and HTTPS flag. Set calls Clear before FormAssociation, so it
 * replaces the children that Clear finds rather than adding to them. Each association's name
 * string is used both for the lookup and, through EnumHelper.GetGuidForEnum, as the key for the
 * break and form calls. No state is kept between calls; each method gets its own service.
 */
using System;
using JalteZa.Components.Default;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
    public partial class ResourceService
	{
		#region Methods for ServiceDeskChangesAffectingResourceForVirtualLicenseAgreement

		/// <summary>
		/// Only the agreement's Id is read, so a null virtualLicenseAgreement throws
		/// NullReferenceException before any service call; the other arguments pass through
		/// unchanged.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType with a namespace-qualified name and no assembly name searches only the
			// calling assembly and mscorlib, so both types must be in this assembly or the lookup
			// yields null. The explicit cast succeeds only when the helper's result is a
			// ServiceDeskChange array or null.
			return ((ServiceDeskChange[])(ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "ServiceDeskChangesAffectingResourceForVirtualLicenseAgreement", Type.GetType("LorveTra.VirtualLicenseAgreement"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps)));
		}

		public void ClearServiceDeskChangesAffectingResourceForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the current children first and then breaks the association with all of their ids
		/// in a single call. A null or empty result sends no break.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] children = GetServiceDeskChangesAffectingResourceForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token, useHttps);
			if (children != null && children.Length > 0)
			{
				// The key is the GUID that EnumHelper maps from the same name string the getter
				// uses; if the two strings drifted apart, Clear would look up one relation and
				// break another.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVirtualLicenseAgreement"), virtualLicenseAgreementId, ServiceHelper.BuildGuidsFromResources(children));
			}
		}

		/// <summary>
		/// Converts the given resources to their ids through ServiceHelper.BuildGuidsFromResources
		/// and delegates; the agreement must be non-null because its Id is read.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForVirtualLicenseAgreement(ServiceDeskChange[] serviceDeskChangesAffectingResource, VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForVirtualLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed links and leaves other children in place, unlike Clear, which
		/// fetches and breaks all of them. A null or empty id array makes no call beyond getting
		/// the service.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForVirtualLicenseAgreementById(Guid[] serviceDeskChangesAffectingResourceIds, Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVirtualLicenseAgreement"), virtualLicenseAgreementId, serviceDeskChangesAffectingResourceIds);
			}
		}

		/// <summary>
		/// The relation is array-valued, but this takes a single child: the ById call clears every
		/// current change before linking the given one. Example: with changes A and B linked, Set
		/// with C breaks A and B and then links only C.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		public void SetServiceDeskChangesAffectingResourceForVirtualLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear runs first so the new child replaces the old set instead of joining it. The
			// clear and the form are separate service calls, so if FormAssociation throws, the
			// parent is left with no changes in this relation.
			ClearServiceDeskChangesAffectingResourceForVirtualLicenseAgreementById(parentId, nsName, token, useHttps);
			// FormAssociation takes an array of child ids, so the single child is wrapped in a
			// one-element array.
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForVirtualLicenseAgreement"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Methods for ServiceDeskProblemsForVirtualLicenseAgreement

		public ServiceDeskProblem[] GetServiceDeskProblemsForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same lookup as the changes relation, but under the problems association name with
		/// ServiceDeskProblem as the child type; the result may be an empty array.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return ((ServiceDeskProblem[])(ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "ServiceDeskProblemsForVirtualLicenseAgreement", Type.GetType("LorveTra.VirtualLicenseAgreement"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps)));
		}

		public void ClearServiceDeskProblemsForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Makes one round trip to read the linked problems and, only when some exist, one
		/// BreakAssociation covering all of them.
		/// </summary>
		public void ClearServiceDeskProblemsForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] children = GetServiceDeskProblemsForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token, useHttps);
			if (children != null && children.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVirtualLicenseAgreement"), virtualLicenseAgreementId, ServiceHelper.BuildGuidsFromResources(children));
			}
		}

		public void RemoveServiceDeskProblemsForVirtualLicenseAgreement(ServiceDeskProblem[] serviceDeskProblems, VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForVirtualLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The ids are passed to BreakAssociation as given, with no check against the problems
		/// currently linked.
		/// </summary>
		public void RemoveServiceDeskProblemsForVirtualLicenseAgreementById(Guid[] serviceDeskProblemsIds, Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVirtualLicenseAgreement"), virtualLicenseAgreementId, serviceDeskProblemsIds);
			}
		}

		public void SetServiceDeskProblemsForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear does not compare ids, so setting a problem that is already the only one linked
		/// still breaks that link and forms it again.
		/// </summary>
		public void SetServiceDeskProblemsForVirtualLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForVirtualLicenseAgreementById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForVirtualLicenseAgreement"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Methods for IsInstalledForVirtualLicenseAgreement

		/// <summary>
		/// Unlike the relations above, this one is read as a single InventoryRule rather than an
		/// array.
		/// </summary>
		public InventoryRule GetIsInstalledForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsInstalledForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "IsInstalledForVirtualLicenseAgreement", Type.GetType("LorveTra.VirtualLicenseAgreement"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
			// An empty array gives null. When several rules are linked, only resources[0] is
			// returned and the rest are ignored.
			if (resources.Length > 0)
			{
				return (InventoryRule)resources[0];
			}
			return null;
		}

		public void ClearIsInstalledForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the one rule the getter reports. Example: with rules R1 and R2 linked, one
		/// call breaks R1 and leaves R2, and a second call then finds and breaks R2.
		/// </summary>
		public void ClearIsInstalledForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule child = GetIsInstalledForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token, useHttps);
			// child is null when no rule is linked; in that case no BreakAssociation is sent.
			if (child != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualLicenseAgreement"), virtualLicenseAgreementId, new Guid[]{child.Id});
			}
		}

		public void SetIsInstalledForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// With rule R1 linked, Set with R2 first breaks R1 through Clear and then links R2, which
		/// keeps the relation single-valued in the usual case.
		/// </summary>
		public void SetIsInstalledForVirtualLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			// If more than one rule was linked, Clear removes only the first, so others can stay
			// linked next to the new child.
			ClearIsInstalledForVirtualLicenseAgreementById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForVirtualLicenseAgreement"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Methods for IsApplicableForVirtualLicenseAgreement

		/// <summary>
		/// Same single-child pattern as IsInstalled, but under its own association name, so the two
		/// relations can point at different InventoryRule resources.
		/// </summary>
		public InventoryRule GetIsApplicableForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsApplicableForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Returns null on an empty result, and only the first element when several rules are
			// linked.
			InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "IsApplicableForVirtualLicenseAgreement", Type.GetType("LorveTra.VirtualLicenseAgreement"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
			if (resources.Length > 0)
			{
				return (InventoryRule)resources[0];
			}
			return null;
		}

		public void ClearIsApplicableForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks at most one link per call, the rule the getter returns first.
		/// </summary>
		public void ClearIsApplicableForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule child = GetIsApplicableForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token, useHttps);
			if (child != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualLicenseAgreement"), virtualLicenseAgreementId, new Guid[]{child.Id});
			}
		}

		public void SetIsApplicableForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear and FormAssociation are separate calls; if the form fails, this relation is left
		/// with nothing linked.
		/// </summary>
		public void SetIsApplicableForVirtualLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForVirtualLicenseAgreementById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForVirtualLicenseAgreement"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Methods for ServiceDeskIncidentsForVirtualLicenseAgreement

		/// <summary>
		/// Only the agreement's Id is read; the incidents themselves are fetched by the ById
		/// method.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		public ServiceDeskIncident[] GetServiceDeskIncidentsForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The cast requires the helper's result to be a ServiceDeskIncident array or null; the
			// result may be empty.
			return ((ServiceDeskIncident[])(ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "ServiceDeskIncidentsForVirtualLicenseAgreement", Type.GetType("LorveTra.VirtualLicenseAgreement"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps)));
		}

		public void ClearServiceDeskIncidentsForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Fetches the linked incidents and breaks all of them in one call when at least one
		/// exists; otherwise nothing is sent.
		/// </summary>
		public void ClearServiceDeskIncidentsForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] children = GetServiceDeskIncidentsForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token, useHttps);
			if (children != null && children.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVirtualLicenseAgreement"), virtualLicenseAgreementId, ServiceHelper.BuildGuidsFromResources(children));
			}
		}

		/// <summary>
		/// Builds the id array from the given incidents through
		/// ServiceHelper.BuildGuidsFromResources before delegating.
		/// </summary>
		public void RemoveServiceDeskIncidentsForVirtualLicenseAgreement(ServiceDeskIncident[] serviceDeskIncidents, VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForVirtualLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed incident links; a null or empty array leaves the relation
		/// untouched.
		/// </summary>
		public void RemoveServiceDeskIncidentsForVirtualLicenseAgreementById(Guid[] serviceDeskIncidentsIds, Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVirtualLicenseAgreement"), virtualLicenseAgreementId, serviceDeskIncidentsIds);
			}
		}

		public void SetServiceDeskIncidentsForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clearing first means every linked incident is dropped. Example: with incidents I1, I2
		/// and I3 linked, Set with I4 leaves only I4.
		/// </summary>
		public void SetServiceDeskIncidentsForVirtualLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForVirtualLicenseAgreementById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForVirtualLicenseAgreement"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Methods for IsUpgradableForVirtualLicenseAgreement

		/// <summary>
		/// The upgrade relation is single-valued like IsInstalled and IsApplicable and uses the
		/// same InventoryRule child type.
		/// </summary>
		public InventoryRule GetIsUpgradableForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsUpgradableForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// An empty array gives null; with several linked rules only the first is returned.
			InventoryRule[] resources = ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "IsUpgradableForVirtualLicenseAgreement", Type.GetType("LorveTra.VirtualLicenseAgreement"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
			if (resources.Length > 0)
			{
				return (InventoryRule)resources[0];
			}
			return null;
		}

		public void ClearIsUpgradableForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only the first linked rule is broken, so a relation holding two rules needs two calls to
		/// be emptied.
		/// </summary>
		public void ClearIsUpgradableForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule child = GetIsUpgradableForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token, useHttps);
			if (child != null)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForVirtualLicenseAgreement"), virtualLicenseAgreementId, new Guid[]{child.Id});
			}
		}

		public void SetIsUpgradableForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set goes through Clear before linking the new rule, so an existing first rule is
		/// replaced rather than kept beside it.
		/// </summary>
		public void SetIsUpgradableForVirtualLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForVirtualLicenseAgreementById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForVirtualLicenseAgreement"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Methods for DefaultPackagePolicyForVirtualLicenseAgreement

		/// <summary>
		/// Holds InventoryRule children like the three single-valued relations above, but is read
		/// as an array and has Remove methods.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		public InventoryRule[] GetDefaultPackagePolicyForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The result is cast to InventoryRule[] and may be empty; unlike the single-valued
			// getters, it is returned whole.
			return ((InventoryRule[])(ServiceHelper.GetAssociatedResourcesForParent(virtualLicenseAgreementId, "DefaultPackagePolicyForVirtualLicenseAgreement", Type.GetType("LorveTra.VirtualLicenseAgreement"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps)));
		}

		public void ClearDefaultPackagePolicyForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks all linked policy rules in one call when the getter returns any.
		/// </summary>
		public void ClearDefaultPackagePolicyForVirtualLicenseAgreementById(Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] children = GetDefaultPackagePolicyForVirtualLicenseAgreementById(virtualLicenseAgreementId, nsName, token, useHttps);
			if (children != null && children.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVirtualLicenseAgreement"), virtualLicenseAgreementId, ServiceHelper.BuildGuidsFromResources(children));
			}
		}

		/// <summary>
		/// BuildGuidsFromResources turns the given rules into ids; the agreement must be non-null.
		/// </summary>
		public void RemoveDefaultPackagePolicyForVirtualLicenseAgreement(InventoryRule[] defaultPackagePolicy, VirtualLicenseAgreement virtualLicenseAgreement, string nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForVirtualLicenseAgreementById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), virtualLicenseAgreement.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the given rule links; other linked rules stay.
		/// </summary>
		public void RemoveDefaultPackagePolicyForVirtualLicenseAgreementById(Guid[] defaultPackagePolicyIds, Guid virtualLicenseAgreementId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVirtualLicenseAgreement"), virtualLicenseAgreementId, defaultPackagePolicyIds);
			}
		}

		public void SetDefaultPackagePolicyForVirtualLicenseAgreement(VirtualLicenseAgreement virtualLicenseAgreement, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForVirtualLicenseAgreementById(virtualLicenseAgreement.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Although the relation can hold several rules, Set clears all of them and links exactly
		/// one. Example: with policies P1 and P2 linked, Set with P3 leaves P3 alone.
		/// </summary>
		public void SetDefaultPackagePolicyForVirtualLicenseAgreementById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForVirtualLicenseAgreementById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForVirtualLicenseAgreement"), parentId, new Guid[]{childId});
		}

		#endregion
		#region Methods for VirtualMachine

		/// <summary>
		/// Fetches the VirtualMachine resources for the given ids in one helper call; fetchDataWith
		/// names the VirtualMachineDataClasses to load with each resource, and the result is cast
		/// to VirtualMachine[].
		/// </summary>
		public VirtualMachine[] GetVirtualMachineByIds(Guid[] ids, VirtualMachineDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
		    return (VirtualMachine[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.VirtualMachine"), nsName, token, useHttps);
		}

		/// <summary>
		/// No parent id limits the result, so this returns every VirtualMachine the helper finds
		/// for the namespace. The Type argument comes before fetchDataWith here but after it in
		/// GetVirtualMachineByIds.
		/// </summary>
		public VirtualMachine[] GetAllVirtualMachines(VirtualMachineDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
		    return (VirtualMachine[]) ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.VirtualMachine"), fetchDataWith, nsName, token, useHttps);
		}

		#endregion
	}
}
