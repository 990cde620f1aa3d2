using System;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Collections;


namespace LorveTra {
	public partial class ResourceService {
    #region Relationship Service Functions
	    

		
		/// <summary>
		/// Remove the ServiceDeskChangesAffectingResourceForContract relationships from all existing ServiceDeskChangesAffectingResource instances.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForContract(Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskChangesAffectingResourceForContractById(contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Remove the ServiceDeskChangesAffectingResourceForContract relationships from the Resource instance specified.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForContractById(global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The relationship name is resolved to its association Guid by EnumHelper. The name
			// string must match the one used by the Get method.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskChange[] OldServiceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForContractById(contractId, nsName, token, useHttps);
			// The association is broken only when links exist, which avoids a server call with an
			// empty id list.
			if (OldServiceDeskChangesAffectingResource != null && OldServiceDeskChangesAffectingResource.Length > 0) {
				ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForContract"), contractId, ServiceHelper.BuildGuidsFromResources(OldServiceDeskChangesAffectingResource));
			}
		}
		

		/// <summary>
		/// Remove the ServiceDeskChangesAffectingResourceForContract relationship for the array of existing ServiceDeskChangesAffectingResource instances provided.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForContract(ServiceDeskChange[] serviceDeskChangesAffectingResource, Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The resources are turned into Ids here, so the array must hold saved resources whose
			// Ids the server knows.
			RemoveServiceDeskChangesAffectingResourceForContractById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Remove the ServiceDeskChangesAffectingResourceForContract relationship for the array of existing ServiceDeskChangesAffectingResource instances provided.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForContractById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty id array is a no-op, so callers need not check first.
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) {
				ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForContract"), contractId, serviceDeskChangesAffectingResourceIds);
			}
		}
		

		/// <summary>
		/// Set the ServiceDeskChangesAffectingResourceForContract relationship between the Resources given.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForContract(Contract contract, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Only the Ids are used. Both objects must already exist on the server.
			SetServiceDeskChangesAffectingResourceForContractById(contract.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the ServiceDeskChangesAffectingResourceForContract relationship between the Resources given.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForContractById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// Setting is a replace, not an add. Every change already linked to this contract is
			// unlinked first, so afterwards the contract holds exactly the one child given. To add
			// a change while keeping the existing ones, call FormAssociation directly instead of
			// this method.
			ClearServiceDeskChangesAffectingResourceForContractById(parentId, nsName, token, useHttps);

			ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForContract"), parentId, new global::System.Guid[] {childId});
		}
		
        
		
		/// <summary>
		/// Retrieve the ServiceDeskProblemsForContract relationship for the Resource provided.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForContract(Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskProblemsForContractById(contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieve the ServiceDeskProblemsForContract relationship for the Resource provided.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForContractById(global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Type.GetType with a namespace-qualified name only resolves types in this assembly,
			// so LorveTra.Contract and LorveTra.ServiceDeskProblem must live here.
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "ServiceDeskProblemsForContract", Type.GetType("LorveTra.Contract"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		
	    

		
		/// <summary>
		/// Remove the ServiceDeskProblemsForContract relationships from all existing ServiceDeskProblem instances.
		/// </summary>
		public void ClearServiceDeskProblemsForContract(Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskProblemsForContractById(contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Remove the ServiceDeskProblemsForContract relationships from the Resource instance specified.
		/// </summary>
		public void ClearServiceDeskProblemsForContractById(global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskProblem[] OldServiceDeskProblems = GetServiceDeskProblemsForContractById(contractId, nsName, token, useHttps);
			// If the contract has no problems linked, no BreakAssociation call is made.
			if (OldServiceDeskProblems != null && OldServiceDeskProblems.Length > 0) {
				ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForContract"), contractId, ServiceHelper.BuildGuidsFromResources(OldServiceDeskProblems));
			}
		}
		

		/// <summary>
		/// Remove the ServiceDeskProblemsForContract relationship for the array of existing ServiceDeskProblem instances provided.
		/// </summary>
		public void RemoveServiceDeskProblemsForContract(ServiceDeskProblem[] serviceDeskProblems, Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskProblemsForContractById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Remove the ServiceDeskProblemsForContract relationship for the array of existing ServiceDeskProblem instances provided.
		/// </summary>
		public void RemoveServiceDeskProblemsForContractById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty array does nothing.
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) {
				ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForContract"), contractId, serviceDeskProblemsIds);
			}
		}
		

		/// <summary>
		/// Set the ServiceDeskProblemsForContract relationship between the Resources given.
		/// </summary>
		public void SetServiceDeskProblemsForContract(Contract contract, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Only the Ids are used, so both resources must already be saved.
			SetServiceDeskProblemsForContractById(contract.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the ServiceDeskProblemsForContract relationship between the Resources given.
		/// </summary>
		public void SetServiceDeskProblemsForContractById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// This clears every problem linked to the contract before linking the new one. After
			// this call the contract holds only childId, even though the Get method returns an
			// array.
			ClearServiceDeskProblemsForContractById(parentId, nsName, token, useHttps);

			ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForContract"), parentId, new global::System.Guid[] {childId});
		}
		
        
		
		/// <summary>
		/// Retrieve the IsInstalledForContract relationship for the Resource provided.
		/// </summary>
		public InventoryRule GetIsInstalledForContract(Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetIsInstalledForContractById(contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieve the IsInstalledForContract relationship for the Resource provided.
		/// </summary>
		public InventoryRule GetIsInstalledForContractById(global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The relationship is treated as single-valued, so only the first rule returned is
			// used. With no link the result is null. This Length check assumes the helper returns
			// an array rather than null.
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "IsInstalledForContract", Type.GetType("LorveTra.Contract"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (inventoryRules.Length > 0) {
				return inventoryRules[0];
			}
			else {
				return null;
			}
		}
		
	    

		
		/// <summary>
		/// Remove the IsInstalledForContract relationship for the Resource instance specified.
		/// </summary>
		public void ClearIsInstalledForContract(Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearIsInstalledForContractById(contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Remove the IsInstalledForContract relationship for the Resource instance specified.
		/// </summary>
		public void ClearIsInstalledForContractById(global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule OldInventoryRule = GetIsInstalledForContractById(contractId, nsName, token, useHttps);
			// When no rule is linked there is nothing to break, so the call is skipped.
			if (OldInventoryRule != null) {
				ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForContract"), contractId, new global::System.Guid[] {OldInventoryRule.Id});
			}
		}
		

		/// <summary>
		/// Set the IsInstalledForContract relationship between the Resources given.
		/// </summary>
		public void SetIsInstalledForContract(Contract contract, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Only the Ids are used, so both resources must already be saved.
			SetIsInstalledForContractById(contract.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the IsInstalledForContract relationship between the Resources given.
		/// </summary>
		public void SetIsInstalledForContractById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The single-valued relationship is emptied before the new link is formed. Without
			// this step a second rule could end up attached, and the Get method would then return
			// only the first one.
			ClearIsInstalledForContractById(parentId, nsName, token, useHttps);

			ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForContract"), parentId, new global::System.Guid[] {childId});
		}
		
        
		
		/// <summary>
		/// Retrieve the IsApplicableForContract relationship for the Resource provided.
		/// </summary>
		public InventoryRule GetIsApplicableForContract(Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetIsApplicableForContractById(contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieve the IsApplicableForContract relationship for the Resource provided.
		/// </summary>
		public InventoryRule GetIsApplicableForContractById(global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The first associated rule wins. If none is linked, the method returns null.
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "IsApplicableForContract", Type.GetType("LorveTra.Contract"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (inventoryRules.Length > 0) {
				return inventoryRules[0];
			}
			else {
				return null;
			}
		}
		
	    

		
		/// <summary>
		/// Remove the IsApplicableForContract relationship for the Resource instance specified.
		/// </summary>
		public void ClearIsApplicableForContract(Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearIsApplicableForContractById(contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Remove the IsApplicableForContract relationship for the Resource instance specified.
		/// </summary>
		public void ClearIsApplicableForContractById(global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule OldInventoryRule = GetIsApplicableForContractById(contractId, nsName, token, useHttps);
			// When no rule is linked, the call is skipped.
			if (OldInventoryRule != null) {
				ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForContract"), contractId, new global::System.Guid[] {OldInventoryRule.Id});
			}
		}
		

		/// <summary>
		/// Set the IsApplicableForContract relationship between the Resources given.
		/// </summary>
		public void SetIsApplicableForContract(Contract contract, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Only the Ids are used, so both resources must already be saved.
			SetIsApplicableForContractById(contract.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the IsApplicableForContract relationship between the Resources given.
		/// </summary>
		public void SetIsApplicableForContractById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The old applicable rule is unlinked first, so the contract keeps at most one rule
			// under this relationship.
			ClearIsApplicableForContractById(parentId, nsName, token, useHttps);

			ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForContract"), parentId, new global::System.Guid[] {childId});
		}
		
        
		
		/// <summary>
		/// Retrieve the ServiceDeskIncidentsForContract relationship for the Resource provided.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForContract(Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskIncidentsForContractById(contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieve the ServiceDeskIncidentsForContract relationship for the Resource provided.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForContractById(global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The cast requires the helper to return a ServiceDeskIncident[], not an object[].
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "ServiceDeskIncidentsForContract", Type.GetType("LorveTra.Contract"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		
	    

		
		/// <summary>
		/// Remove the ServiceDeskIncidentsForContract relationships from all existing ServiceDeskIncident instances.
		/// </summary>
		public void ClearServiceDeskIncidentsForContract(Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskIncidentsForContractById(contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Remove the ServiceDeskIncidentsForContract relationships from the Resource instance specified.
		/// </summary>
		public void ClearServiceDeskIncidentsForContractById(global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);

			ServiceDeskIncident[] OldServiceDeskIncidents = GetServiceDeskIncidentsForContractById(contractId, nsName, token, useHttps);
			// Nothing is sent when the contract has no incidents.
			if (OldServiceDeskIncidents != null && OldServiceDeskIncidents.Length > 0) {
				ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForContract"), contractId, ServiceHelper.BuildGuidsFromResources(OldServiceDeskIncidents));
			}
		}
		

		/// <summary>
		/// Remove the ServiceDeskIncidentsForContract relationship for the array of existing ServiceDeskIncident instances provided.
		/// </summary>
		public void RemoveServiceDeskIncidentsForContract(ServiceDeskIncident[] serviceDeskIncidents, Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskIncidentsForContractById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Remove the ServiceDeskIncidentsForContract relationship for the array of existing ServiceDeskIncident instances provided.
		/// </summary>
		public void RemoveServiceDeskIncidentsForContractById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty array does nothing.
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) {
				ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForContract"), contractId, serviceDeskIncidentsIds);
			}
		}
		

		/// <summary>
		/// Set the ServiceDeskIncidentsForContract relationship between the Resources given.
		/// </summary>
		public void SetServiceDeskIncidentsForContract(Contract contract, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Only the Ids are used, so both resources must already be saved.
			SetServiceDeskIncidentsForContractById(contract.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the ServiceDeskIncidentsForContract relationship between the Resources given.
		/// </summary>
		public void SetServiceDeskIncidentsForContractById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The existing incidents are all unlinked first, so a Set leaves a single incident on
			// the contract. Calling it once per incident in a loop keeps only the last one.
			ClearServiceDeskIncidentsForContractById(parentId, nsName, token, useHttps);

			ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForContract"), parentId, new global::System.Guid[] {childId});
		}
		
        
		
		/// <summary>
		/// Retrieve the IsUpgradableForContract relationship for the Resource provided.
		/// </summary>
		public InventoryRule GetIsUpgradableForContract(Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetIsUpgradableForContractById(contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieve the IsUpgradableForContract relationship for the Resource provided.
		/// </summary>
		public InventoryRule GetIsUpgradableForContractById(global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Only the first rule is returned, and null when nothing is linked.
			InventoryRule[] inventoryRules = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "IsUpgradableForContract", Type.GetType("LorveTra.Contract"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (inventoryRules.Length > 0) {
				return inventoryRules[0];
			}
			else {
				return null;
			}
		}
		
	    

		
		/// <summary>
		/// Remove the IsUpgradableForContract relationship for the Resource instance specified.
		/// </summary>
		public void ClearIsUpgradableForContract(Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearIsUpgradableForContractById(contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Remove the IsUpgradableForContract relationship for the Resource instance specified.
		/// </summary>
		public void ClearIsUpgradableForContractById(global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule OldInventoryRule = GetIsUpgradableForContractById(contractId, nsName, token, useHttps);
			// When no rule is linked, the call is skipped.
			if (OldInventoryRule != null) {
				ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForContract"), contractId, new global::System.Guid[] {OldInventoryRule.Id});
			}
		}
		

		/// <summary>
		/// Set the IsUpgradableForContract relationship between the Resources given.
		/// </summary>
		public void SetIsUpgradableForContract(Contract contract, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Only the Ids are used, so both resources must already be saved.
			SetIsUpgradableForContractById(contract.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the IsUpgradableForContract relationship between the Resources given.
		/// </summary>
		public void SetIsUpgradableForContractById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// The previous upgradable rule is removed before linking, which keeps this
			// relationship to one rule per contract.
			ClearIsUpgradableForContractById(parentId, nsName, token, useHttps);

			ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForContract"), parentId, new global::System.Guid[] {childId});
		}
		
        
		
		/// <summary>
		/// Retrieve the DefaultPackagePolicyForContract relationship for the Resource provided.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForContract(Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetDefaultPackagePolicyForContractById(contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieve the DefaultPackagePolicyForContract relationship for the Resource provided.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForContractById(global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// This relationship is multi-valued, so the whole array is returned rather than the
			// first element.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(contractId, "DefaultPackagePolicyForContract", Type.GetType("LorveTra.Contract"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		
	    

		
		/// <summary>
		/// Remove the DefaultPackagePolicyForContract relationships from all existing InventoryRule instances.
		/// </summary>
		public void ClearDefaultPackagePolicyForContract(Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearDefaultPackagePolicyForContractById(contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Remove the DefaultPackagePolicyForContract relationships from the Resource instance specified.
		/// </summary>
		public void ClearDefaultPackagePolicyForContractById(global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);

			InventoryRule[] OldInventoryRules = GetDefaultPackagePolicyForContractById(contractId, nsName, token, useHttps);
			// BreakAssociation runs only for a non-empty list of current policies.
			if (OldInventoryRules != null && OldInventoryRules.Length > 0) {
				ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForContract"), contractId, ServiceHelper.BuildGuidsFromResources(OldInventoryRules));
			}
		}
		

		/// <summary>
		/// Remove the DefaultPackagePolicyForContract relationship for the array of existing InventoryRule instances provided.
		/// </summary>
		public void RemoveDefaultPackagePolicyForContract(InventoryRule[] defaultPackagePolicy, Contract contract, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveDefaultPackagePolicyForContractById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), contract.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Remove the DefaultPackagePolicyForContract relationship for the array of existing InventoryRule instances provided.
		/// </summary>
		public void RemoveDefaultPackagePolicyForContractById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid contractId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);

			// A null or empty array does nothing.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) {
				ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForContract"), contractId, defaultPackagePolicyIds);
			}
		}
		

		/// <summary>
		/// Set the DefaultPackagePolicyForContract relationship between the Resources given.
		/// </summary>
		public void SetDefaultPackagePolicyForContract(Contract contract, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Only the Ids are used, so both resources must already be saved.
			SetDefaultPackagePolicyForContractById(contract.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Set the DefaultPackagePolicyForContract relationship between the Resources given.
		/// </summary>
		public void SetDefaultPackagePolicyForContractById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
			
			// All default package policies on the contract are removed before the new one is
			// linked. After this, the contract has exactly one policy, whatever the array held
			// before.
			ClearDefaultPackagePolicyForContractById(parentId, nsName, token, useHttps);

			ResourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForContract"), parentId, new global::System.Guid[] {childId});
		}
		
        
        #endregion
        #region CRUD Service Functions
		/// <summary>
		/// The fetchDataWith argument selects which data classes are loaded with each cost center.
		/// The result is cast to CostCenter[], so the helper must build an array of that exact
		/// type.
		/// </summary>
		public CostCenter[] GetCostCenterByIds(global::System.Guid[] ids, CostCenterDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (CostCenter[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns all CostCenters in the Resource Model.
		/// </summary>
		public CostCenter[] GetAllCostCenters(CostCenterDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// This fetches every cost center in the model, which can be large. Pass only the data
			// classes needed in fetchDataWith.
			return (CostCenter[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.CostCenter"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Saves the provided CostCenter and returns.
		/// </summary>
		public global::System.Guid SaveCostCenter(CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// One service proxy is used for both the data-class removal and the save, so both go
			// to the same nsName endpoint.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);

			//flag that signals that the object is new - used for referenced objects
			bool newObject = false;
			
			//create a new CostCenter if this is a new CostCenter and set the relevant Id properties. 
			if (costCenter.Id.Equals(Guid.Empty)) {
				newObject = true;
				// Only Name and Description go into creation. All other data is sent by the
				// SaveResource call that follows.
				CostCenter temp1 = (CostCenter)ServiceHelper.CreateResource(costCenter.Name, costCenter.Description, Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
				// Id has no public setter, so the server-assigned Id is written through
				// SetProtectedInfo. The audit fields are then copied from the created resource so
				// the local object matches the server.
				costCenter.SetProtectedInfo("_id",temp1.Id);
				costCenter.OwnerNSGUID = temp1.OwnerNSGUID;
				costCenter.CreateDate = temp1.CreateDate;
				costCenter.CreatedBy = temp1.CreatedBy;
			}
			
			//create the new resourceData for the CostCenter being saved
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData ResourceData = ServiceHelper.CreateResourceDataFromResource(costCenter);

			//object for holding the DataClasses that are to be sent 
			ArrayList DataClasses = new ArrayList();
			
			//objects for holding referenced objects
			ArrayList objectList = new ArrayList();
			
			Alvovio.Workflow.Core.ResourceModelService7.DataClassData DataClassData;
			// A null Barcode is skipped entirely, so the save neither writes nor removes that data
			// class.
			if (costCenter.Barcode != null) {
				//if the object is new then its probably unsafe to call dirty field concept and better to ensure everything is inserted where it exists.
				if (newObject || costCenter.IsDirty("Barcode")) {
					Barcode Barcode = costCenter.Barcode;
					//initialize all the DataClassData objects
					DataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					DataClassData.DataClassName = "Barcode";
					DataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Barcode");
					//tick all the rows from the provider data rows into the DataClass data objects
					DataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{Barcode.MyDataRow};
					DataClasses.Add(DataClassData);
				}
			}
			
			// Like Barcode, a null CostCenterDetails is neither written nor cleared.
			if (costCenter.CostCenterDetails != null) {
				//if the object is new then its probably unsafe to call dirty field concept and better to ensure everything is inserted where it exists.
				if (newObject || costCenter.IsDirty("CostCenterDetails")) {
					CostCenterDetails CostCenterDetails = costCenter.CostCenterDetails;
					//initialize all the DataClassData objects
					DataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					DataClassData.DataClassName = "CostCenterDetails";
					DataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostCenterDetails");
					//tick all the rows from the provider data rows into the DataClass data objects
					DataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{CostCenterDetails.MyDataRow};
					DataClasses.Add(DataClassData);
				}
			}
			
			// A null CostItems array leaves the stored rows alone. An empty array, by contrast,
			// removes the data class from the resource below.
			if (costCenter.CostItems != null) {
				//if the object is new then its probably unsafe to call dirty field concept and better to ensure everything is inserted where it exists.
				if (newObject || costCenter.IsDirty("CostItems")) {
					// The array is read once, so later changes to costCenter.CostItems during this
					// call are not seen.
					CostItems[] CostItemsArray = costCenter.CostItems;
					//initialize all the DataClassData objects
					DataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					DataClassData.DataClassName = "CostItems";
					DataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("CostItems");
					//tick all the rows from the provider data rows into the DataClass data objects
					objectList.Clear();
					foreach (CostItems tempObj in CostItemsArray) {
						if (tempObj != null) {
							objectList.Add(tempObj.MyDataRow);
						}
					}
					
					// Only a truly empty array triggers removal. An array holding only nulls has
					// Length greater than zero, so it is sent with zero rows instead.
					if (CostItemsArray.Length == 0) {
						//if there are no items in the Array, remove the DataClass from the Resource
						ResourceService.RemoveDataClassFromResource(costCenter.Id, DataClassData.DataClassGUID);
					}
					else {
						//if there are objects in the Array, push them into the DataClassData RowData
						DataClassData.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])(objectList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData)));
					}
					// The DataClassData is added in both branches. When the array was empty, it
					// goes out with no DataRows set.
					DataClasses.Add(DataClassData);
				}
			}
			
			// A null Identity is left untouched on the server. A non-null one is sent when the
			// object is new or Identity is dirty.
			if (costCenter.Identity != null) {
				//if the object is new then its probably unsafe to call dirty field concept and better to ensure everything is inserted where it exists.
				if (newObject || costCenter.IsDirty("Identity")) {
					Identity Identity = costCenter.Identity;
					//initialize all the DataClassData objects
					DataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					DataClassData.DataClassName = "Identity";
					DataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("Identity");
					//tick all the rows from the provider data rows into the DataClass data objects
					DataClassData.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{Identity.MyDataRow};
					DataClasses.Add(DataClassData);
				}
			}
			

			//tick the DataClassData objects into the ResourceData object
			ResourceData.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])(DataClasses.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData)));

			//save the CostCenter
			try {
				// The server error is wrapped with the type name and Id, and the original is kept
				// as the inner exception for diagnosis.
				ResourceService.SaveResource(ResourceData);
			}
			catch (Exception saveResourceException) {
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "CostCenter", costCenter.Id), saveResourceException);
			}
			// Dirty flags are reset only after a successful save. If the save throws, they stay
			// set and the next save resends the same classes.
			costCenter.ClearDirtyAttributes();
			if (newObject) {
				newObject = true;
				DataClassData = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
			}

			//return the newly saved resources guid.
			return ResourceData.ResourceGUID;
		}
		

		/// <summary>
		/// Deletes the CostCenter.
		/// </summary>
		public void DeleteCostCenter(CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// This needs a non-null cost center, because its Id is read here.
			DeleteCostCenterById(costCenter.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes the CostCenter, identified by its Id
		/// </summary>
		public void DeleteCostCenterById(global::System.Guid costCenterId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The service is built per call from nsName, token and useHttps. Nothing is cached
			// between calls.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Deletion is by Id only. The other relationship methods are not called first, so any
			// cleanup of links is left to the server.
			ResourceService.DeleteResource(costCenterId);
		}
		
		#endregion
    #region Relationship Service Functions
		
		/// <summary>
		/// Retrieve the HierarchyForCostCenter relationship for the Resource provided.
		/// </summary>
		public CostCenter GetHierarchyForCostCenter(CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetHierarchyForCostCenterById(costCenter.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Retrieve the HierarchyForCostCenter relationship for the Resource provided.
		/// </summary>
		public CostCenter GetHierarchyForCostCenterById(global::System.Guid costCenterId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The cost center is both the parent and the child type here. The first associated
			// cost center is taken as the hierarchy entry, and null means there is none.
			CostCenter[] costCenters = (CostCenter[])ServiceHelper.GetAssociatedResourcesForParent(costCenterId, "HierarchyForCostCenter", Type.GetType("LorveTra.CostCenter"), Type.GetType("LorveTra.CostCenter"), nsName, token, useHttps);
			if (costCenters.Length > 0) {
				return costCenters[0];
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Remove the HierarchyForCostCenter relationship for the Resource instance specified.
		/// </summary>
		public void ClearHierarchyForCostCenter(CostCenter costCenter, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearHierarchyForCostCenterById(costCenter.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Remove the HierarchyForCostCenter relationship for the Resource instance specified.
		/// </summary>
		public void ClearHierarchyForCostCenterById(global::System.Guid costCenterId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService ResourceService = ServiceHelper.GetService(nsName, token, useHttps);
			CostCenter OldCostCenter = GetHierarchyForCostCenterById(costCenterId, nsName, token, useHttps);
			// If the cost center has no hierarchy link, nothing is sent to the server.
			if (OldCostCenter != null) {
				ResourceService.BreakAssociation(EnumHelper.GetGuidForEnum("HierarchyForCostCenter"), costCenterId, new global::System.Guid[] {OldCostCenter.Id});
			}
		}
		
		/// <summary>
		/// Set the HierarchyForCostCenter relationship between the Resources given.
		/// </summary>
		public void SetHierarchyForCostCenter(CostCenter costCenter, CostCenter hierarchy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// This delegates to SetHierarchyForCostCenterById with the cost center as parent and
			// the hierarchy entry as child.
			SetHierarchyForCostCenterById(costCenter.Id, hierarchy.Id, nsName, token, useHttps);
		}
		
    #endregion

	}
}
