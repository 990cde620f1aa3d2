/*
 * Reads and changes named associations between resources through a ResourceModelService, for Power
 * and PrintQueue parents, and saves, loads and deletes PrintQueue resources. Each operation comes
 * as an overload that takes objects and only reads their Id, and a ById form that does the work.
 * Get methods load children through ServiceHelper.GetAssociatedResourcesForParent, keyed by the
 * association name. Clear methods read the current children first, then break those links. Set
 * methods clear before they form one new link, so an association always ends with exactly one
 * child after a Set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Alvovio.Workflow.Core.PolicyEngineService7;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Data.Query;
using JalteZa.Components.Default.Security;

namespace LorveTra
{
	public partial class ResourceService
	{
		/// <summary>
		/// Only power.Id and serviceDeskChangesAffectingResource.Id are used, so a null argument
		/// throws NullReferenceException before any service call.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForPower(Power power, ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForPowerById(power.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}					
	
		/// <summary>
		/// Builds a service for the namespace, clears every existing link of this association for
		/// parentId, then links childId alone.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForPowerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear has to run before FormAssociation; in the other order the new link would be
			// among those just broken. The Clear call builds its own service from the same nsName,
			// token and useHttps.
			ClearServiceDeskChangesAffectingResourceForPowerById(parentId, nsName,token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPower"), parentId, new Guid[] { childId });
		}		

		/// <summary>
		/// Lists every ServiceDeskProblem linked to the power under the
		/// "ServiceDeskProblemsForPower" association.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForPowerById(power.Id, nsName, token, useHttps);
		}										
		
		public ServiceDeskProblem[] GetServiceDeskProblemsForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			// The type names are resolved by string and must match the LorveTra namespace;
			// Type.GetType returns null for a name it cannot find.
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(powerId, "ServiceDeskProblemsForPower", Type.GetType("LorveTra.Power"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}	

		public void ClearServiceDeskProblemsForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForPowerById(power.Id, nsName, token, useHttps);
		}		
	
		/// <summary>
		/// Breaks only the links that exist right now: the current children are fetched, turned
		/// into a Guid array and passed to one BreakAssociation call.
		/// </summary>
		public void ClearServiceDeskProblemsForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] serviceDeskProblems = GetServiceDeskProblemsForPowerById(powerId, nsName, token, useHttps);
			// With no linked problems, the null-or-empty check skips the service call entirely.
			if (serviceDeskProblems != null && serviceDeskProblems.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPower"), powerId, ServiceHelper.BuildGuidsFromResources(serviceDeskProblems));
			}
		}		

		/// <summary>
		/// Unlike Clear, this breaks only the given problems' links and leaves any other problems
		/// linked to the power.
		/// </summary>
		public void RemoveServiceDeskProblemsForPower(ServiceDeskProblem[] serviceDeskProblems, Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForPowerById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), power.Id, nsName, token, useHttps);
		}		

		/// <summary>
		/// The caller supplies the ids, so nothing is read first. A null or empty array makes this
		/// a no-op, though a service is still built before the check.
		/// </summary>
		public void RemoveServiceDeskProblemsForPowerById(Guid[] serviceDeskProblemsIds, Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);							
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPower"), powerId, serviceDeskProblemsIds);
			}
		}		

		public void SetServiceDeskProblemsForPower(Power power, ServiceDeskProblem serviceDeskProblems, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForPowerById(power.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}					
	
		/// <summary>
		/// The association holds many problems, yet Set still clears them all first. After Set(p,
		/// a) then Set(p, b), only b stays linked; adding without removing needs FormAssociation
		/// directly.
		/// </summary>
		public void SetServiceDeskProblemsForPowerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForPowerById(parentId, nsName,token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForPower"), parentId, new Guid[] { childId });
		}		

		public InventoryRule GetIsInstalledForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForPowerById(power.Id, nsName, token, useHttps);
		}										
		
		/// <summary>
		/// Treats "IsInstalledForPower" as holding one value: if the lookup yields two rules, only
		/// the first is returned and the second is ignored.
		/// </summary>
		public InventoryRule GetIsInstalledForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] childResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(powerId, "IsInstalledForPower", Type.GetType("LorveTra.Power"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// An empty array gives null, so callers must check for null, not for an empty result.
			if (childResources.Length > 0)
			{
				return childResources[0];
			} 
				
			return null;
		}	

		public void ClearIsInstalledForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForPowerById(power.Id, nsName, token, useHttps);
		}		
	
		/// <summary>
		/// Removes the installed rule's link, if there is one, by passing that rule's single Id to
		/// BreakAssociation.
		/// </summary>
		public void ClearIsInstalledForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule rsInventoryRule = GetIsInstalledForPowerById(powerId, nsName, token, useHttps);
			// Null here means nothing is linked, so no service call is made.
			if (rsInventoryRule != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPower"), powerId, new Guid[] { rsInventoryRule.Id });
			}
		}		

		public void SetIsInstalledForPower(Power power, InventoryRule isInstalled, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForPowerById(power.Id, isInstalled.Id, nsName, token, useHttps);
		}					
	
		/// <summary>
		/// Clearing first keeps the association at one rule; the single-value getter above then
		/// returns childId.
		/// </summary>
		public void SetIsInstalledForPowerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForPowerById(parentId, nsName,token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForPower"), parentId, new Guid[] { childId });
		}		

		public InventoryRule GetIsApplicableForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForPowerById(power.Id, nsName, token, useHttps);
		}										
		
		/// <summary>
		/// Works like the installed-rule getter, but on the "IsApplicableForPower" association: the
		/// first rule found, or null.
		/// </summary>
		public InventoryRule GetIsApplicableForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] childResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(powerId, "IsApplicableForPower", Type.GetType("LorveTra.Power"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (childResources.Length > 0)
			{
				return childResources[0];
			} 
				
			return null;
		}	

		public void ClearIsApplicableForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForPowerById(power.Id, nsName, token, useHttps);
		}		
	
		/// <summary>
		/// Breaks the one applicable-rule link found by the getter; does nothing when the getter
		/// returns null.
		/// </summary>
		public void ClearIsApplicableForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule rsInventoryRule = GetIsApplicableForPowerById(powerId, nsName, token, useHttps);
			if (rsInventoryRule != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPower"), powerId, new Guid[] { rsInventoryRule.Id });
			}
		}		

		public void SetIsApplicableForPower(Power power, InventoryRule isApplicable, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForPowerById(power.Id, isApplicable.Id, nsName, token, useHttps);
		}					
	
		/// <summary>
		/// Replaces the applicable rule: clear, then link childId alone.
		/// </summary>
		public void SetIsApplicableForPowerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForPowerById(parentId, nsName,token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForPower"), parentId, new Guid[] { childId });
		}		

		public ServiceDeskIncident[] GetServiceDeskIncidentsForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForPowerById(power.Id, nsName, token, useHttps);
		}										
		
		/// <summary>
		/// Returns the cast result of the helper as it is, with no null or empty handling, unlike
		/// the single-value getters.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(powerId, "ServiceDeskIncidentsForPower", Type.GetType("LorveTra.Power"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}	

		public void ClearServiceDeskIncidentsForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForPowerById(power.Id, nsName, token, useHttps);
		}		
	
		/// <summary>
		/// Fetches every linked incident and breaks all of them in one call; skipped when there are
		/// none.
		/// </summary>
		public void ClearServiceDeskIncidentsForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] serviceDeskIncidents = GetServiceDeskIncidentsForPowerById(powerId, nsName, token, useHttps);
			if (serviceDeskIncidents != null && serviceDeskIncidents.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPower"), powerId, ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents));
			}
		}		

		public void RemoveServiceDeskIncidentsForPower(ServiceDeskIncident[] serviceDeskIncidents, Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForPowerById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), power.Id, nsName, token, useHttps);
		}		

		/// <summary>
		/// Breaks links only for the given incident ids; a null or empty array does nothing.
		/// </summary>
		public void RemoveServiceDeskIncidentsForPowerById(Guid[] serviceDeskIncidentsIds, Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);							
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPower"), powerId, serviceDeskIncidentsIds);
			}
		}		

		public void SetServiceDeskIncidentsForPower(Power power, ServiceDeskIncident serviceDeskIncidents, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForPowerById(power.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}					
	
		/// <summary>
		/// Leaves exactly one incident linked, the given childId, whatever was linked before.
		/// </summary>
		public void SetServiceDeskIncidentsForPowerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForPowerById(parentId, nsName,token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForPower"), parentId, new Guid[] { childId });
		}		

		public InventoryRule GetIsUpgradableForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForPowerById(power.Id, nsName, token, useHttps);
		}										
		
		/// <summary>
		/// Single-value read of "IsUpgradableForPower": the first rule or null.
		/// </summary>
		public InventoryRule GetIsUpgradableForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] childResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(powerId, "IsUpgradableForPower", Type.GetType("LorveTra.Power"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (childResources.Length > 0)
			{
				return childResources[0];
			} 
				
			return null;
		}	

		public void ClearIsUpgradableForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForPowerById(power.Id, nsName, token, useHttps);
		}		
	
		/// <summary>
		/// Breaks the upgradable-rule link only when one exists.
		/// </summary>
		public void ClearIsUpgradableForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule rsInventoryRule = GetIsUpgradableForPowerById(powerId, nsName, token, useHttps);
			if (rsInventoryRule != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPower"), powerId, new Guid[] { rsInventoryRule.Id });
			}
		}		

		public void SetIsUpgradableForPower(Power power, InventoryRule isUpgradable, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForPowerById(power.Id, isUpgradable.Id, nsName, token, useHttps);
		}					
	
		/// <summary>
		/// Clear-then-form keeps the upgradable association at one rule.
		/// </summary>
		public void SetIsUpgradableForPowerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForPowerById(parentId, nsName,token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForPower"), parentId, new Guid[] { childId });
		}		

		public InventoryRule[] GetDefaultPackagePolicyForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForPowerById(power.Id, nsName, token, useHttps);
		}										
		
		/// <summary>
		/// Returns every InventoryRule linked as a default package policy; this association is read
		/// as many-valued, unlike the three single-rule ones above.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(powerId, "DefaultPackagePolicyForPower", Type.GetType("LorveTra.Power"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}	

		public void ClearDefaultPackagePolicyForPower(Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForPowerById(power.Id, nsName, token, useHttps);
		}		
	
		/// <summary>
		/// Collects all linked policy rules and breaks them together; an empty or null result skips
		/// the call.
		/// </summary>
		public void ClearDefaultPackagePolicyForPowerById(Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] defaultPackagePolicy = GetDefaultPackagePolicyForPowerById(powerId, nsName, token, useHttps);
			if (defaultPackagePolicy != null && defaultPackagePolicy.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPower"), powerId, ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy));
			}
		}		

		public void RemoveDefaultPackagePolicyForPower(InventoryRule[] defaultPackagePolicy, Power power, String nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForPowerById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), power.Id, nsName, token, useHttps);
		}		

		/// <summary>
		/// Breaks only the listed policy ids; other policies stay linked.
		/// </summary>
		public void RemoveDefaultPackagePolicyForPowerById(Guid[] defaultPackagePolicyIds, Guid powerId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);							
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPower"), powerId, defaultPackagePolicyIds);
			}
		}		

		public void SetDefaultPackagePolicyForPower(Power power, InventoryRule defaultPackagePolicy, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForPowerById(power.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}					
	
		/// <summary>
		/// Even though many policies can be linked, Set leaves only childId, because it clears them
		/// all before forming the link.
		/// </summary>
		public void SetDefaultPackagePolicyForPowerById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForPowerById(parentId, nsName,token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForPower"), parentId, new Guid[] { childId });
		}		

		/// <summary>
		/// fetchDataWith picks which data classes the helper loads along with each queue for the
		/// given ids.
		/// </summary>
		public PrintQueue[] GetPrintQueueByIds(Guid[] ids, PrintQueueDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (PrintQueue[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.PrintQueue"), nsName, token, useHttps);
		}

		/// <summary>
		/// Loads every PrintQueue resource of this type, with the data classes named in
		/// fetchDataWith.
		/// </summary>
		public PrintQueue[] GetAllPrintQueues(PrintQueueDataClasses[] fetchDataWith, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (PrintQueue[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.PrintQueue"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Creates the resource when its Id is Guid.Empty, then sends its data classes in one
		/// SaveResource call and returns the saved resource's GUID.
		/// </summary>
		public Guid SavePrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
		{	
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNew = false;
			// An empty Id marks a queue never stored; saving it makes a new resource, and any
			// other Id updates that resource.
			if (printQueue.Id.Equals(Guid.Empty))
			{
				isNew = true;
				// The server creates the resource from name and description only, and assigns its
				// id, owner namespace, creation date and creator.
				PrintQueue newPrintQueue = (PrintQueue)ServiceHelper.CreateResource(printQueue.Name, printQueue.Description, Type.GetType("LorveTra.PrintQueue"), nsName, token, useHttps);
				// The id goes through SetProtectedInfo("_id", ...), and the other server fields
				// are copied, so the caller's object matches the stored resource. The ResourceData
				// built next is made from this updated object.
				printQueue.SetProtectedInfo("_id", newPrintQueue.Id);
				printQueue.OwnerNSGUID = newPrintQueue.OwnerNSGUID;
				printQueue.CreateDate = newPrintQueue.CreateDate;
				printQueue.CreatedBy = newPrintQueue.CreatedBy;
			}            
			ResourceData resourceData = ServiceHelper.CreateResourceDataFromResource(printQueue);
			// Holds the DataClassData entries to send; only the data classes that pass the checks
			// below are added.
			ArrayList classList = new ArrayList();
            DataClassData dataClassData;
			// When IDNetworkPrinter is null, no data class is sent for it, and its stored value
			// stays as it is.
			if (printQueue.IDNetworkPrinter != null)
			{
				// A new queue sends the data class whether it changed or not. An existing one
				// sends it only when IsDirty("IDNetworkPrinter") is set: an unchanged queue saves
				// with no class data.
				if (isNew || printQueue.IsDirty("IDNetworkPrinter"))
				{
					IDNetworkPrinter resource = printQueue.IDNetworkPrinter;
					dataClassData = new DataClassData();
					dataClassData.DataClassName = "IDNetworkPrinter";
					dataClassData.DataClassGUID = EnumHelper.GetGuidForEnum("IDNetworkPrinter");
					// One data class row is sent, the resource's own MyDataRow, under the class
					// name and the GUID that EnumHelper maps to that name.
					dataClassData.DataRows = new DataClassRowData[] { resource.MyDataRow };
					classList.Add(dataClassData);
				}
			}
			// ToArray on an empty list gives a zero-length array, so ClassData is never null here,
			// even when nothing is dirty.
			resourceData.ClassData = (DataClassData[])classList.ToArray(typeof(DataClassData));
			// Any failure in SaveResource is rethrown with the type name and queue id in the
			// message; the original exception is kept as the inner exception.
			try
			{
				resourceModelService.SaveResource(resourceData);
			}
			catch(Exception saveException)
			{
				// For a new queue the id in this message is the one just assigned, since it was
				// set before the save.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "PrintQueue", printQueue.Id), saveException);
			}
			// Dirty flags are reset only after SaveResource returns. If it throws, they stay set,
			// so a retry sends the same data classes again.
			printQueue.ClearDirtyAttributes();
			// The id is read from resourceData, not from printQueue; for a new queue it is the id
			// the create step assigned.
			return resourceData.ResourceGUID;
		}		

		public void DeletePrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
		{
			DeletePrintQueueById(printQueue.Id, nsName, token, useHttps);
		}					
	
		/// <summary>
		/// Deletes by id straight away, with no lookup and no step that clears the queue's
		/// associations first.
		/// </summary>
		public void DeletePrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			resourceModelService.DeleteResource(printQueueId);
		}

		public NetworkPrinter GetPrinterForPrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetPrinterForPrintQueueById(printQueue.Id, nsName, token, useHttps);
		}										
		
		/// <summary>
		/// Treats "PrinterForPrintQueue" as holding one value: the first linked NetworkPrinter, or
		/// null when none is linked.
		/// </summary>
		public NetworkPrinter GetPrinterForPrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			NetworkPrinter[] childResources = (NetworkPrinter[])ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "PrinterForPrintQueue", Type.GetType("LorveTra.PrintQueue"), Type.GetType("LorveTra.NetworkPrinter"), nsName, token, useHttps);
			if (childResources.Length > 0)
			{
				return childResources[0];
			} 
				
			return null;
		}	

		public void ClearPrinterForPrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearPrinterForPrintQueueById(printQueue.Id, nsName, token, useHttps);
		}		
	
		/// <summary>
		/// Breaks the printer link only when the getter finds one; a queue without a printer is
		/// left as it is.
		/// </summary>
		public void ClearPrinterForPrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			NetworkPrinter networkPrinter = GetPrinterForPrintQueueById(printQueueId, nsName, token, useHttps);
			if (networkPrinter != null)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("PrinterForPrintQueue"), printQueueId, new Guid[] { networkPrinter.Id });
			}
		}		

		public void SetPrinterForPrintQueue(PrintQueue printQueue, NetworkPrinter printer, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetPrinterForPrintQueueById(printQueue.Id, printer.Id, nsName, token, useHttps);
		}					
	
		/// <summary>
		/// Gives the queue one printer: the current link is broken first, then childId is linked.
		/// </summary>
		public void SetPrinterForPrintQueueById(Guid parentId, Guid childId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearPrinterForPrintQueueById(parentId, nsName,token, useHttps);
			resourceModelService.FormAssociation(EnumHelper.GetGuidForEnum("PrinterForPrintQueue"), parentId, new Guid[] { childId });
		}		

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForPrintQueueById(printQueue.Id, nsName, token, useHttps);
		}										
		
		/// <summary>
		/// Returns every ServiceDeskChange linked to the queue, cast straight from the helper's
		/// result with no checks.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForPrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(printQueueId, "ServiceDeskChangesAffectingResourceForPrintQueue", Type.GetType("LorveTra.PrintQueue"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}	

		public void ClearServiceDeskChangesAffectingResourceForPrintQueue(PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForPrintQueueById(printQueue.Id, nsName, token, useHttps);
		}		
	
		/// <summary>
		/// Reads all linked changes and breaks them in one call; nothing is sent when the list is
		/// null or empty.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForPrintQueueById(Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] serviceDeskChangesAffectingResource = GetServiceDeskChangesAffectingResourceForPrintQueueById(printQueueId, nsName, token, useHttps);
			if (serviceDeskChangesAffectingResource != null && serviceDeskChangesAffectingResource.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPrintQueue"), printQueueId, ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource));
			}
		}		

		/// <summary>
		/// Only the Id of each given change is used, turned into a Guid array by
		/// BuildGuidsFromResources.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForPrintQueue(ServiceDeskChange[] serviceDeskChangesAffectingResource, PrintQueue printQueue, String nsName, ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForPrintQueueById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), printQueue.Id, nsName, token, useHttps);
		}		

		/// <summary>
		/// Unlinks only the given change ids from the queue; a null or empty array makes no service
		/// call.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForPrintQueueById(Guid[] serviceDeskChangesAffectingResourceIds, Guid printQueueId, String nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService resourceModelService = ServiceHelper.GetService(nsName, token, useHttps);							
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				resourceModelService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForPrintQueue"), printQueueId, serviceDeskChangesAffectingResourceIds);
			}
		}		

		/// <summary>
		/// Hands the two ids to the ById form, which is expected to replace any linked changes with
		/// this one.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForPrintQueue(PrintQueue printQueue, ServiceDeskChange serviceDeskChangesAffectingResource, String nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForPrintQueueById(printQueue.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}					
	}
}
