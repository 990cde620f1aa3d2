/*
 * Wraps a remote resource-model service with typed calls that link master leases to rules,
 * incidents, problems and schedules, and that load and save master license agreements. Every
 * public method takes the same namespace name, security token and HTTPS flag and gets a client
 * from ServiceHelper.GetService. Each relation is named by a string that EnumHelper.GetGuidForEnum
 * maps to an association GUID. Object overloads pass only the Id to their ById form, Set methods
 * call the relation's Clear before FormAssociation, and the shown Clear methods read the current
 * links before breaking them.
 */
using System;
using System.Collections;
using JalteZa.Components.Default.Security;
using Alvovio.Workflow.Core;


namespace LorveTra
{
	public partial class ResourceService
	{
		 		

		/// <summary>
		/// Unlinks only the listed problem ids from the lease under
		/// ServiceDeskProblemsForMasterLease, leaving any other linked problems in place. A null or
		/// empty array makes no BreakAssociation call, so an empty selection is a no-op apart from
		/// obtaining the client.
		/// </summary>
		public void RemoveServiceDeskProblemsForMasterLeaseById( global::System.Guid [] serviceDeskProblemsIds, global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				// The relation string is the only thing tying this call to the other methods of
				// the same relation, so every method of a relation must spell it identically.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForMasterLease"), masterLeaseId, serviceDeskProblemsIds);
			}
		}

		/// <summary>
		/// Only the Id of each argument is used, so both must be non-null. An agreement-style
		/// resource still has an empty Id until it is saved, so unsaved objects cannot be linked
		/// meaningfully.
		/// </summary>
		public void SetServiceDeskProblemsForMasterLease(MasterLease masterLease, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForMasterLeaseById(masterLease.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The relation's Clear method runs first and FormAssociation runs last, with childId
		/// wrapped in a one-element array.
		/// </summary>
		public void SetServiceDeskProblemsForMasterLeaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskProblemsForMasterLeaseById( parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskProblemsForMasterLease"), parentId, new global::System.Guid[]{childId});
		}

		public InventoryRule GetIsInstalledForMasterLease(MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The helper is asked for children of type InventoryRule under parent type MasterLease.
		/// Its result is cast to InventoryRule[], so the runtime array must have that element type
		/// or the cast throws InvalidCastException. Only element 0 is returned, and an empty result
		/// gives null. If several rules are linked under this relation, only the first is visible
		/// here.
		/// </summary>
		public InventoryRule GetIsInstalledForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// Type.GetType with a namespace-qualified name and no assembly name searches only the
			// calling assembly and the core library, and returns null if nothing is found. These
			// strings therefore have to follow any rename of the classes or the namespace, and the
			// compiler will not catch a mismatch.
			InventoryRule [] InventoryRuleArray = (InventoryRule []) ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "IsInstalledForMasterLease", global::System.Type.GetType(@"LorveTra.MasterLease"), global::System.Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps);
			if (InventoryRuleArray.Length > 0)
			{
				return InventoryRuleArray [0];
			}
			else return null;
		}

		public void ClearIsInstalledForMasterLease(MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clear reads before it writes: it fetches the one rule the getter reports and, if there
		/// is one, breaks only that link. One call therefore unlinks at most one rule. When nothing
		/// is linked, the getter's null means no BreakAssociation call is made.
		/// </summary>
		public void ClearIsInstalledForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isInstalled = GetIsInstalledForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
			if (isInstalled != null)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsInstalledForMasterLease"), masterLeaseId, new global::System.Guid[]{isInstalled.Id});
			}
		}

		public void SetIsInstalledForMasterLease(MasterLease masterLease, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForMasterLeaseById(masterLease.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the installed rule. The Clear call unlinks the rule the getter reports, then
		/// childId is linked under the same relation GUID. Example: with R1 linked, Set with R2
		/// leaves R2 linked. With no prior rule the Clear is a no-op and only the new link is
		/// formed.
		/// </summary>
		public void SetIsInstalledForMasterLeaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear has to come before FormAssociation. Run afterwards, its getter could return
			// childId itself and unlink the rule just set.
			this.ClearIsInstalledForMasterLeaseById( parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"IsInstalledForMasterLease"), parentId, new global::System.Guid[]{childId});
		}

		public InventoryRule GetIsApplicableForMasterLease(MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same single-valued pattern as the installed rule, under IsApplicableForMasterLease: the
		/// first associated InventoryRule, or null when none is linked.
		/// </summary>
		public InventoryRule GetIsApplicableForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule [] InventoryRuleArray = (InventoryRule []) ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "IsApplicableForMasterLease", global::System.Type.GetType(@"LorveTra.MasterLease"), global::System.Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps);
			if (InventoryRuleArray.Length > 0)
			{
				return InventoryRuleArray [0];
			}
			else return null;
		}

		public void ClearIsApplicableForMasterLease(MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks at most the one rule the getter returns. When the getter returns null, no
		/// BreakAssociation call is made.
		/// </summary>
		public void ClearIsApplicableForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isApplicable = GetIsApplicableForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
			if (isApplicable != null)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsApplicableForMasterLease"), masterLeaseId, new global::System.Guid[]{isApplicable.Id});
			}
		}

		public void SetIsApplicableForMasterLease(MasterLease masterLease, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForMasterLeaseById(masterLease.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replace semantics as for the installed rule: the current applicable rule is cleared,
		/// then childId is linked.
		/// </summary>
		public void SetIsApplicableForMasterLeaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsApplicableForMasterLeaseById( parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"IsApplicableForMasterLease"), parentId, new global::System.Guid[]{childId});
		}

		public ServiceDeskIncident [] GetServiceDeskIncidentsForMasterLease(MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A multi-valued relation. The whole array from the helper is returned as is, with no
		/// first-element pick, so callers see every linked incident.
		/// </summary>
		public ServiceDeskIncident [] GetServiceDeskIncidentsForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ServiceDeskIncident [] ServiceDeskIncidentArray = (ServiceDeskIncident []) ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "ServiceDeskIncidentsForMasterLease", global::System.Type.GetType(@"LorveTra.MasterLease"), global::System.Type.GetType(@"LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
			return ServiceDeskIncidentArray;
		}

		public void ClearServiceDeskIncidentsForMasterLease(MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike the single-valued Clear methods, this one gathers every linked incident and
		/// breaks all of the links in one BreakAssociation call, after turning the resources into
		/// GUIDs with BuildGuidsFromResources. Example: three linked incidents give one call with
		/// three GUIDs; no linked incidents give no call.
		/// </summary>
		public void ClearServiceDeskIncidentsForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident [] ServiceDeskIncidentArray = GetServiceDeskIncidentsForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
			// The check covers a null helper result as well as an empty array.
			if (ServiceDeskIncidentArray != null && ServiceDeskIncidentArray.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForMasterLease"), masterLeaseId, ServiceHelper.BuildGuidsFromResources(ServiceDeskIncidentArray));
			}
		}		

		/// <summary>
		/// Converts the given incidents to their GUIDs and defers to the ById form, which skips the
		/// service call for an empty result.
		/// </summary>
		public void RemoveServiceDeskIncidentsForMasterLease(ServiceDeskIncident [] serviceDeskIncidents, MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForMasterLeaseById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the links for the given incident ids. Incidents not in the array stay
		/// linked, and a null or empty array changes nothing.
		/// </summary>
		public void RemoveServiceDeskIncidentsForMasterLeaseById( global::System.Guid [] serviceDeskIncidentsIds, global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForMasterLease"), masterLeaseId, serviceDeskIncidentsIds);
			}
		}

		public void SetServiceDeskIncidentsForMasterLease(MasterLease masterLease, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForMasterLeaseById(masterLease.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Although this relation can hold many incidents, Set first clears all of them and then
		/// links only childId. It therefore replaces the whole set with one incident. Example: with
		/// I1 and I2 linked, Set with I3 leaves only I3. To add an incident without dropping the
		/// others, a different call is needed.
		/// </summary>
		public void SetServiceDeskIncidentsForMasterLeaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskIncidentsForMasterLeaseById( parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"ServiceDeskIncidentsForMasterLease"), parentId, new global::System.Guid[]{childId});
		}

		public InventoryRule GetIsUpgradableForMasterLease(MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Single-valued getter for IsUpgradableForMasterLease: the first linked InventoryRule, or
		/// null. Other linked rules beyond element 0 are not returned.
		/// </summary>
		public InventoryRule GetIsUpgradableForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule [] InventoryRuleArray = (InventoryRule []) ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "IsUpgradableForMasterLease", global::System.Type.GetType(@"LorveTra.MasterLease"), global::System.Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps);
			if (InventoryRuleArray.Length > 0)
			{
				return InventoryRuleArray [0];
			}
			else return null;
		}

		public void ClearIsUpgradableForMasterLease(MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Removes the one upgradable rule the getter returns, if any, by its Id.
		/// </summary>
		public void ClearIsUpgradableForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule isUpgradable = GetIsUpgradableForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
			if (isUpgradable != null)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"IsUpgradableForMasterLease"), masterLeaseId, new global::System.Guid[]{isUpgradable.Id});
			}
		}

		public void SetIsUpgradableForMasterLease(MasterLease masterLease, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForMasterLeaseById(masterLease.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Clears the current upgradable rule and then links childId, in that order, so the getter
		/// afterwards reports the new rule.
		/// </summary>
		public void SetIsUpgradableForMasterLeaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsUpgradableForMasterLeaseById( parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"IsUpgradableForMasterLease"), parentId, new global::System.Guid[]{childId});
		}

		public InventoryRule [] GetDefaultPackagePolicyForMasterLease(MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns every InventoryRule linked as default package policy. Unlike the three
		/// single-rule relations that use the same InventoryRule type, this relation is read as a
		/// list.
		/// </summary>
		public InventoryRule [] GetDefaultPackagePolicyForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule [] InventoryRuleArray = (InventoryRule []) ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "DefaultPackagePolicyForMasterLease", global::System.Type.GetType(@"LorveTra.MasterLease"), global::System.Type.GetType(@"LorveTra.InventoryRule"), nsName, token, useHttps);
			return InventoryRuleArray;
		}

		public void ClearDefaultPackagePolicyForMasterLease(MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks every policy rule currently linked, in one call. An empty or null list makes no
		/// call.
		/// </summary>
		public void ClearDefaultPackagePolicyForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule [] InventoryRuleArray = GetDefaultPackagePolicyForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
			if (InventoryRuleArray != null && InventoryRuleArray.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForMasterLease"), masterLeaseId, ServiceHelper.BuildGuidsFromResources(InventoryRuleArray));
			}
		}		

		/// <summary>
		/// Only the GUIDs of the given rules are used, through BuildGuidsFromResources.
		/// </summary>
		public void RemoveDefaultPackagePolicyForMasterLease(InventoryRule [] defaultPackagePolicy, MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForMasterLeaseById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed policy links; a null or empty array is a no-op.
		/// </summary>
		public void RemoveDefaultPackagePolicyForMasterLeaseById( global::System.Guid [] defaultPackagePolicyIds, global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForMasterLease"), masterLeaseId, defaultPackagePolicyIds);
			}
		}

		public void SetDefaultPackagePolicyForMasterLease(MasterLease masterLease, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForMasterLeaseById(masterLease.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces the whole list of policies with the single childId, because the Clear call
		/// unlinks all of them first. Example: with policies A and B linked, Set with C leaves only
		/// C.
		/// </summary>
		public void SetDefaultPackagePolicyForMasterLeaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearDefaultPackagePolicyForMasterLeaseById( parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"DefaultPackagePolicyForMasterLease"), parentId, new global::System.Guid[]{childId});
		}

		public LeaseSchedule [] GetLeaseSchedulesForMasterLease(MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetLeaseSchedulesForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns all lease schedules linked to the lease, cast to LeaseSchedule[] from the
		/// helper's result.
		/// </summary>
		public LeaseSchedule [] GetLeaseSchedulesForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			LeaseSchedule [] LeaseScheduleArray = (LeaseSchedule []) ServiceHelper.GetAssociatedResourcesForParent(masterLeaseId, "LeaseSchedulesForMasterLease", global::System.Type.GetType(@"LorveTra.MasterLease"), global::System.Type.GetType(@"LorveTra.LeaseSchedule"), nsName, token, useHttps);
			return LeaseScheduleArray;
		}

		public void ClearLeaseSchedulesForMasterLease(MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearLeaseSchedulesForMasterLeaseById(masterLease.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Gathers the linked schedules and breaks all of those links in one BreakAssociation call;
		/// nothing linked means no call.
		/// </summary>
		public void ClearLeaseSchedulesForMasterLeaseById(global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			LeaseSchedule [] LeaseScheduleArray = GetLeaseSchedulesForMasterLeaseById(masterLeaseId, nsName, token, useHttps);
			if (LeaseScheduleArray != null && LeaseScheduleArray.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("LeaseSchedulesForMasterLease"), masterLeaseId, ServiceHelper.BuildGuidsFromResources(LeaseScheduleArray));
			}
		}		

		/// <summary>
		/// Converts the schedules to GUIDs and removes only those links through the ById form.
		/// </summary>
		public void RemoveLeaseSchedulesForMasterLease(LeaseSchedule [] leaseSchedules, MasterLease masterLease, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveLeaseSchedulesForMasterLeaseById(ServiceHelper.BuildGuidsFromResources(leaseSchedules), masterLease.Id, nsName, token, useHttps);
		}

		public void RemoveLeaseSchedulesForMasterLeaseById( global::System.Guid [] leaseSchedulesIds, global::System.Guid masterLeaseId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			if (leaseSchedulesIds != null && leaseSchedulesIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum(@"LeaseSchedulesForMasterLease"), masterLeaseId, leaseSchedulesIds);
			}
		}

		public void SetLeaseSchedulesForMasterLease(MasterLease masterLease, LeaseSchedule leaseSchedules, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			SetLeaseSchedulesForMasterLeaseById(masterLease.Id, leaseSchedules.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Replaces every linked schedule with childId alone: the Clear call removes all existing
		/// schedule links before the new one is formed.
		/// </summary>
		public void SetLeaseSchedulesForMasterLeaseById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearLeaseSchedulesForMasterLeaseById( parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum(@"LeaseSchedulesForMasterLease"), parentId, new global::System.Guid[]{childId});
		}

		/// <summary>
		/// Loads agreements by id. fetchDataWith is passed through to the helper along with the
		/// agreement type, and the result must be a MasterLicenseAgreement[] for the cast to
		/// succeed.
		/// </summary>
		public MasterLicenseAgreement [] GetMasterLicenseAgreementByIds(global::System.Guid[] ids, MasterLicenseAgreementDataClasses [] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MasterLicenseAgreement [] retVal = (MasterLicenseAgreement [])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType(@"LorveTra.MasterLicenseAgreement"), nsName, token, useHttps);
			return retVal;
		}

		/// <summary>
		/// Loads all resources of the agreement type through the helper, with the same
		/// fetchDataWith passthrough and array cast as the by-id form.
		/// </summary>
		public MasterLicenseAgreement [] GetAllMasterLicenseAgreements(MasterLicenseAgreementDataClasses [] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			MasterLicenseAgreement [] retVal = (MasterLicenseAgreement []) ServiceHelper.GetAllResourcesOfType( global::System.Type.GetType(@"LorveTra.MasterLicenseAgreement"), fetchDataWith, nsName, token, useHttps);
			return retVal;
		}

		/// <summary>
		/// Saves in two phases. When Id is Guid.Empty, it first creates a bare resource from Name
		/// and Description and copies the new Id, owner namespace GUID, create date and creator
		/// onto the caller's object. It then builds a ResourceData holding the data classes to send
		/// and calls SaveResource. isNew forces every non-null data class to be sent; otherwise
		/// only classes flagged by IsDirty go out.
		/// </summary>
		public global::System.Guid SaveMasterLicenseAgreement(MasterLicenseAgreement masterLicenseAgreement, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;
			// Guid.Empty marks an unsaved agreement. Any other Id goes straight to the update
			// path.
			if(masterLicenseAgreement.Id.Equals(Guid.Empty))
			{
				isNew = true;
				MasterLicenseAgreement newMasterLicenseAgreement = (MasterLicenseAgreement)ServiceHelper.CreateResource(masterLicenseAgreement.Name, masterLicenseAgreement.Description, global::System.Type.GetType(@"LorveTra.MasterLicenseAgreement"), nsName, token, useHttps);
				// The Id is written through SetProtectedInfo under "_id". This has to happen
				// before CreateResourceDataFromResource receives the object, and before the steps
				// that use masterLicenseAgreement.Id: RemoveDataClassFromResource and the error
				// message.
				masterLicenseAgreement.SetProtectedInfo("_id", newMasterLicenseAgreement.Id);
				masterLicenseAgreement.OwnerNSGUID = newMasterLicenseAgreement.OwnerNSGUID;
				masterLicenseAgreement.CreateDate = newMasterLicenseAgreement.CreateDate;
				masterLicenseAgreement.CreatedBy = newMasterLicenseAgreement.CreatedBy;
			}

			Alvovio.Workflow.Core.ResourceModelService7.ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(masterLicenseAgreement);
			// classList collects one DataClassData per class to send. classDataRows is scratch
			// space for the one array-valued class and is cleared before it is filled.
			ArrayList classList = new ArrayList();
			ArrayList classDataRows = new ArrayList();
			Alvovio.Workflow.Core.ResourceModelService7.DataClassData classData;

			// A null AssociatedDocuments array sends nothing for that class, whereas an empty
			// array removes the class on the server.
			if (masterLicenseAgreement.AssociatedDocuments!= null)
			{
				if (isNew || masterLicenseAgreement.IsDirty("AssociatedDocuments"))
				{
					AssociatedDocuments [] dataClasses = masterLicenseAgreement.AssociatedDocuments;

					classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					classData.DataClassName = "AssociatedDocuments";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("AssociatedDocuments");
					classDataRows.Clear();
					// Null entries are skipped. Example: an array of three with one null entry
					// yields two rows.
					foreach(AssociatedDocuments dataClass in dataClasses)
					{
						if (dataClass != null)
						{
							classDataRows.Add(dataClass.MyDataRow);
						}
					}
					// For an empty array, the class is removed on the server immediately, before
					// SaveResource runs. The DataClassData is still added to classList, with its
					// DataRows left unset.
					if (dataClasses.Length == 0)
					{
						resourceService.RemoveDataClassFromResource(masterLicenseAgreement.Id, classData.DataClassGUID);
					}
					else
					{
						// ArrayList.ToArray with a type builds a new typed array. Every collected
						// MyDataRow must be a DataClassRowData, or the conversion throws
						// InvalidCastException.
						classData.DataRows =(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]) classDataRows.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
					classList.Add(classData);
				}
			}

			// Single-valued data classes share one pattern: skip when null, send when new or
			// dirty, and wrap the one MyDataRow in a one-element row array. Setting one of them to
			// null sends nothing for it, unlike the empty-array case above.
			if (masterLicenseAgreement.Comment != null)
			{
				if (isNew || masterLicenseAgreement.IsDirty("Comment"))
				{
					Comment dataClass = masterLicenseAgreement.Comment;

					classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					classData.DataClassName = "Comment";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("Comment");
					classData.DataRows =new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {dataClass.MyDataRow};
					classList.Add(classData);
				}
			}

			if (masterLicenseAgreement.ContractDetails != null)
			{
				// Example: for an existing agreement where only ContractDetails was changed, this
				// is the only block that adds to classList, so one class is sent.
				if (isNew || masterLicenseAgreement.IsDirty("ContractDetails"))
				{
					ContractDetails dataClass = masterLicenseAgreement.ContractDetails;

					classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					classData.DataClassName = "ContractDetails";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("ContractDetails");
					classData.DataRows =new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {dataClass.MyDataRow};
					classList.Add(classData);
				}
			}

			if (masterLicenseAgreement.InternalReference != null)
			{
				if (isNew || masterLicenseAgreement.IsDirty("InternalReference"))
				{
					InternalReference dataClass = masterLicenseAgreement.InternalReference;

					classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					classData.DataClassName = "InternalReference";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("InternalReference");
					classData.DataRows =new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {dataClass.MyDataRow};
					classList.Add(classData);
				}
			}

			if (masterLicenseAgreement.SoftwareLicenseDetails != null)
			{
				if (isNew || masterLicenseAgreement.IsDirty("SoftwareLicenseDetails"))
				{
					SoftwareLicenseDetails dataClass = masterLicenseAgreement.SoftwareLicenseDetails;

					classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					classData.DataClassName = "SoftwareLicenseDetails";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("SoftwareLicenseDetails");
					classData.DataRows =new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {dataClass.MyDataRow};
					classList.Add(classData);
				}
			}

			if (masterLicenseAgreement.StandardContractInformation != null)
			{
				if (isNew || masterLicenseAgreement.IsDirty("StandardContractInformation"))
				{
					StandardContractInformation dataClass = masterLicenseAgreement.StandardContractInformation;

					classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					classData.DataClassName = "StandardContractInformation";
					classData.DataClassGUID = EnumHelper.GetGuidForEnum("StandardContractInformation");
					classData.DataRows =new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[] {dataClass.MyDataRow};
					classList.Add(classData);
				}
			}

			// An empty classList still gives a zero-length array, so SaveResource is called even
			// when nothing is dirty, for instance to send changed Name or Description in
			// resourceData.
			resourceData.ClassData =(Alvovio.Workflow.Core.ResourceModelService7.DataClassData[]) classList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
			try
			{
				// Any failure is rethrown as a plain Exception that names the type and Id, with
				// the original kept as InnerException. For a new agreement, CreateResource has
				// already run and the Id is already set, so a later retry takes the update path
				// with isNew false.
				resourceService.SaveResource(resourceData);
			}
			catch(Exception ex)
			{
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "MasterLicenseAgreement", masterLicenseAgreement.Id), ex);
			}
			// Dirty flags are cleared only after a successful save. If SaveResource throws, this
			// line is skipped and the flags stay set, so the next save sends the same classes
			// again.
			masterLicenseAgreement.ClearDirtyAttributes();
			if(isNew)
			{
				isNew = true;
				classData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
			}
			// The result is taken from resourceData, which was built after any new Id was copied
			// onto the agreement above.
			return resourceData.ResourceGUID;;
		}
	}
}
