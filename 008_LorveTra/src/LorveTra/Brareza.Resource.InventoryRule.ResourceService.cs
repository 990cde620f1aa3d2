/*
 * Exposes typed operations on InventoryRule resources and on the associations linking
 * InternalCredential and InventoryRule parents to InventoryRule, ServiceDeskIncident,
 * ServiceDeskChange and ServiceDeskProblem children. All work goes through a resource model
 * service obtained from ServiceHelper for the given namespace name, security token and HTTPS flag.
 * Each association is named by a string: reads pass that name to
 * ServiceHelper.GetAssociatedResourcesForParent, and writes turn the same name into a GUID with
 * EnumHelper.GetGuidForEnum before calling BreakAssociation or FormAssociation. Each method that
 * takes an object forwards its Id to a ById variant, which does the work. Set methods call the
 * matching Clear first, so a Set replaces existing links rather than adding to them.
 */
namespace LorveTra
{
    
    public partial class ResourceService
    {

		/// <summary>
		/// Clears a single-valued link by first reading the current rule through
		/// GetIsInstalledForInternalCredentialById. When the getter returns null, no
		/// BreakAssociation call is made, so clearing an empty association costs only the lookup.
		/// Only the rule the getter returns, the first of the associated array, is unlinked.
		/// </summary>
		public void ClearIsInstalledForInternalCredentialById(global::System.Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			// The service instance is used only for the break call below; the lookup on the next
			// line goes through ServiceHelper on its own.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule curInv = GetIsInstalledForInternalCredentialById(internalCredentialId, nsName, token, useHttps);
			if (curInv != null)
			{
				// The GUID comes from the same name string the getter passes to ServiceHelper, so
				// the read and the break target one association; changing either string alone
				// would make them act on different associations.
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForInternalCredential"), internalCredentialId, new global::System.Guid[]{curInv.Id});
			}
		}

		/// <summary>
		/// Forwards both Ids; a null credential or rule throws NullReferenceException here, before
		/// any service call is made.
		/// </summary>
		public void SetIsInstalledForInternalCredential(InternalCredential internalCredential, InventoryRule isInstalled, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			 SetIsInstalledForInternalCredentialById(internalCredential.Id, isInstalled.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Replaces the linked rule in two steps: the clear removes the rule currently returned by
		/// the getter, then FormAssociation links childId. Forming first and clearing afterwards
		/// could break the new link, because the clear removes whichever rule the getter returns
		/// first. If FormAssociation throws, the old link has already been broken and the
		/// credential is left with no rule.
		/// </summary>
		public void SetIsInstalledForInternalCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForInternalCredentialById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForInternalCredential"), parentId, new global::System.Guid[]{childId});
		}

		public InventoryRule GetIsApplicableForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Treats the association as single-valued: ServiceHelper returns every linked
		/// InventoryRule and this method keeps only ret[0], or returns null for an empty array.
		/// With rules A and B linked, for example, it returns whichever the helper lists first and
		/// ignores the other. Both types are resolved by name with Type.GetType, which yields null
		/// when no loaded type matches the name.
		/// </summary>
		public InventoryRule GetIsApplicableForInternalCredentialById(global::System.Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(internalCredentialId, "IsApplicableForInternalCredential", global::System.Type.GetType("LorveTra.InternalCredential"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			
			if(ret.Length > 0)
			{
				return ret[0];
			}
			return null;
		}

		public void ClearIsApplicableForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsApplicableForInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Same read-then-break pattern as the IsInstalled clear: a null from the getter means
		/// nothing is linked, and no break is sent.
		/// </summary>
		public void ClearIsApplicableForInternalCredentialById(global::System.Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule curInv = GetIsApplicableForInternalCredentialById(internalCredentialId, nsName, token, useHttps);
			if (curInv != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForInternalCredential"), internalCredentialId, new global::System.Guid[]{curInv.Id});
			}
		}

		public void SetIsApplicableForInternalCredential(InternalCredential internalCredential, InventoryRule isApplicable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			 SetIsApplicableForInternalCredentialById(internalCredential.Id, isApplicable.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clear runs before FormAssociation, so the previously returned rule is unlinked before
		/// childId is linked; a failure in FormAssociation leaves the credential with no applicable
		/// rule.
		/// </summary>
		public void SetIsApplicableForInternalCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForInternalCredentialById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForInternalCredential"), parentId, new global::System.Guid[]{childId});
		}

		public ServiceDeskIncident[] GetServiceDeskIncidentsForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Multi-valued counterpart of the single-rule getters: the array from ServiceHelper is
		/// returned as is, so an empty result stays an empty array. The cast succeeds only if the
		/// helper builds an array of the requested child type.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForInternalCredentialById(global::System.Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ServiceDeskIncident[] ret = (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(internalCredentialId, "ServiceDeskIncidentsForInternalCredential", global::System.Type.GetType("LorveTra.InternalCredential"), global::System.Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
			return ret;
		}

		public void ClearServiceDeskIncidentsForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskIncidentsForInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Unlinks every incident the getter currently returns in one BreakAssociation call,
		/// converting the resources to GUIDs with BuildGuidsFromResources. The null-or-empty check
		/// skips the service call when nothing is linked.
		/// </summary>
		public void ClearServiceDeskIncidentsForInternalCredentialById(global::System.Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] ret = GetServiceDeskIncidentsForInternalCredentialById(internalCredentialId, nsName, token, useHttps);
			if (ret != null && ret.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInternalCredential"), internalCredentialId, ServiceHelper.BuildGuidsFromResources(ret));
			}
		}
	
		/// <summary>
		/// Unlike Clear, this unlinks only the incidents passed in; any other linked incidents
		/// stay.
		/// </summary>
		public void RemoveServiceDeskIncidentsForInternalCredential(ServiceDeskIncident[] serviceDeskIncidents, InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskIncidentsForInternalCredentialById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), internalCredential.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Sends the given ids unchanged, so ids that are not currently linked also reach the
		/// service. A null or empty array returns without calling BreakAssociation, although the
		/// service has already been fetched.
		/// </summary>
		public void RemoveServiceDeskIncidentsForInternalCredentialById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInternalCredential"), internalCredentialId, serviceDeskIncidentsIds);
			 }
		}
		
		/// <summary>
		/// Takes a single incident even though the association holds many; see the ById variant for
		/// the effect on existing links.
		/// </summary>
		public void SetServiceDeskIncidentsForInternalCredential(InternalCredential internalCredential, ServiceDeskIncident serviceDeskIncidents, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			 SetServiceDeskIncidentsForInternalCredentialById(internalCredential.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Because Clear runs first, all currently linked incidents are unlinked and only childId
		/// is linked afterwards. For example, with incidents A and B linked, setting C leaves C as
		/// the only linked incident. Selective unlinking is done with the Remove methods.
		/// </summary>
		public void SetServiceDeskIncidentsForInternalCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForInternalCredentialById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForInternalCredential"), parentId, new global::System.Guid[]{childId});
		}

		public InventoryRule GetIsUpgradableForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Single-valued read: returns the first InventoryRule linked through
		/// IsUpgradableForInternalCredential, or null when the array from ServiceHelper is empty.
		/// </summary>
		public InventoryRule GetIsUpgradableForInternalCredentialById(global::System.Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(internalCredentialId, "IsUpgradableForInternalCredential", global::System.Type.GetType("LorveTra.InternalCredential"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			
			if(ret.Length > 0)
			{
				return ret[0];
			}
			return null;
		}

		public void ClearIsUpgradableForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsUpgradableForInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Reads the current upgradable rule and breaks only that link; when the getter returns
		/// null, no service write happens.
		/// </summary>
		public void ClearIsUpgradableForInternalCredentialById(global::System.Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule curInv = GetIsUpgradableForInternalCredentialById(internalCredentialId, nsName, token, useHttps);
			if (curInv != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForInternalCredential"), internalCredentialId, new global::System.Guid[]{curInv.Id});
			}
		}

		public void SetIsUpgradableForInternalCredential(InternalCredential internalCredential, InventoryRule isUpgradable, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			 SetIsUpgradableForInternalCredentialById(internalCredential.Id, isUpgradable.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clear-then-form replacement, as in the other single-valued setters: if FormAssociation
		/// fails, the credential keeps no upgradable rule.
		/// </summary>
		public void SetIsUpgradableForInternalCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForInternalCredentialById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForInternalCredential"), parentId, new global::System.Guid[]{childId});
		}

		public InventoryRule[] GetDefaultPackagePolicyForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike the IsInstalled, IsApplicable and IsUpgradable getters, this association is read
		/// as multi-valued and every linked rule is returned, not just the first.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForInternalCredentialById(global::System.Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(internalCredentialId, "DefaultPackagePolicyForInternalCredential", global::System.Type.GetType("LorveTra.InternalCredential"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			return ret;
		}

		public void ClearDefaultPackagePolicyForInternalCredential(InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearDefaultPackagePolicyForInternalCredentialById(internalCredential.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Breaks every default package policy link returned by the getter in one call, and skips
		/// the call when the getter returns null or an empty array.
		/// </summary>
		public void ClearDefaultPackagePolicyForInternalCredentialById(global::System.Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] ret = GetDefaultPackagePolicyForInternalCredentialById(internalCredentialId, nsName, token, useHttps);
			if (ret != null && ret.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForInternalCredential"), internalCredentialId, ServiceHelper.BuildGuidsFromResources(ret));
			}
		}
	
		public void RemoveDefaultPackagePolicyForInternalCredential(InventoryRule[] defaultPackagePolicy, InternalCredential internalCredential, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveDefaultPackagePolicyForInternalCredentialById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), internalCredential.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlinks only the given ids and returns without a service call for a null or empty array.
		/// </summary>
		public void RemoveDefaultPackagePolicyForInternalCredentialById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid internalCredentialId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForInternalCredential"), internalCredentialId, defaultPackagePolicyIds);
			 }
		}
		
		public void SetDefaultPackagePolicyForInternalCredential(InternalCredential internalCredential, InventoryRule defaultPackagePolicy, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			 SetDefaultPackagePolicyForInternalCredentialById(internalCredential.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Although the getter returns an array, this setter clears all existing policies and then
		/// links the single childId. Two linked policies become one after a Set.
		/// </summary>
		public void SetDefaultPackagePolicyForInternalCredentialById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForInternalCredentialById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForInternalCredential"), parentId, new global::System.Guid[]{childId});
		}

		/// <summary>
		/// fetchDataWith chooses which data classes ServiceHelper loads into the returned rules;
		/// the order of results and any handling of unknown ids come from the helper.
		/// </summary>
		public InventoryRule[] GetInventoryRuleByIds(global::System.Guid[] ids, InventoryRuleDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetResourcesById(ids, fetchDataWith, global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			return ret;
		}

		/// <summary>
		/// Loads every InventoryRule visible through the namespace and token, filling the data
		/// classes named in fetchDataWith.
		/// </summary>
		public InventoryRule[] GetAllInventoryRules(InventoryRuleDataClasses[] fetchDataWith, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAllResourcesOfType(global::System.Type.GetType("LorveTra.InventoryRule"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// Saves a rule in two phases. A rule whose Id is Guid.Empty is first created on the server
		/// from its name and description, and the created resource's id, owning namespace GUID,
		/// creation date and creator are copied onto the caller's object; then the full
		/// ResourceData is sent through SaveResource. The caller's object is changed, so after a
		/// first save its Id is no longer empty and a second call takes the update path.
		/// </summary>
		public global::System.Guid SaveInventoryRule(InventoryRule inventoryRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			
			bool isNew = false;
			
			// Guid.Empty marks an unsaved rule. isNew makes the DataProvider class be written even
			// when it is not flagged dirty, because the create call sends only name and
			// description.
			if (inventoryRule.Id.Equals(global::System.Guid.Empty))
			{
				isNew = true;
				InventoryRule dummy = (InventoryRule)ServiceHelper.CreateResource(inventoryRule.Name, inventoryRule.Description, global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
				// The server-assigned id is copied before CreateResourceDataFromResource runs, so
				// the ResourceData built next refers to the created resource and not to
				// Guid.Empty.
				inventoryRule.SetProtectedInfo("_id", dummy.Id);
				inventoryRule.OwnerNSGUID = dummy.OwnerNSGUID;
				inventoryRule.CreateDate = dummy.CreateDate;
				inventoryRule.CreatedBy = dummy.CreatedBy;
			}
			// The class list starts empty, so any data class that is not added below is left out
			// of ClassData entirely.
			Alvovio.Workflow.Core.ResourceModelService7.ResourceData info = ServiceHelper.CreateResourceDataFromResource(inventoryRule);
			global::System.Collections.ArrayList classList = new global::System.Collections.ArrayList();
			global::System.Collections.ArrayList rowList;
			DataProvider[] dataRows;
			Alvovio.Workflow.Core.ResourceModelService7.DataClassData classInfo;
			// DataProvider is written only when the property is non-null and the rule is either
			// new or has DataProvider flagged dirty. A null property is skipped altogether, so
			// nothing is removed on the server in that case.
			if (inventoryRule.DataProvider != null )
			{
				if (isNew || inventoryRule.IsDirty("DataProvider"))
				{
					dataRows = inventoryRule.DataProvider;
					 classInfo = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					classInfo.DataClassName = "DataProvider";
					classInfo.DataClassGUID = EnumHelper.GetGuidForEnum("DataProvider");
					rowList = new global::System.Collections.ArrayList();
					// Null entries are skipped, so rowList can hold fewer rows than dataRows.
					foreach (DataProvider row in dataRows)
					{
						if (row != null)
						{
							rowList.Add(row.MyDataRow);
						}
					}
					// The empty test uses dataRows.Length, not rowList.Count. An empty array
					// removes the class on the server at once, before SaveResource runs. An array
					// such as [null, null] has length 2, so it is not removed and is sent with
					// zero rows. In the removal case classInfo is still added to the list, with
					// DataRows left at its default.
					if (dataRows.Length == 0)
					{
						rmService.RemoveDataClassFromResource(inventoryRule.Id, classInfo.DataClassGUID);
					}
					else
					{
						// ArrayList.ToArray with a type builds a typed array and throws
						// InvalidCastException if any collected MyDataRow is not a
						// DataClassRowData.
						classInfo.DataRows = (Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[])rowList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData));
					}
					classList.Add(classInfo);
				}
			}
			info.ClassData = (Alvovio.Workflow.Core.ResourceModelService7.DataClassData[])classList.ToArray(typeof(Alvovio.Workflow.Core.ResourceModelService7.DataClassData));
			// Any failure from SaveResource is rethrown as a plain Exception whose message names
			// the type and the rule id, with the original kept as InnerException. For a new rule,
			// the resource created above remains on the server and the object keeps its new Id.
			try
			{
				rmService.SaveResource(info);
			}
			catch (global::System.Exception e3)
			{
				throw new global::System.Exception(string.Format("Error saving resource: {0} - {1}", "InventoryRule", inventoryRule.Id), e3);
			}
			// Dirty flags are cleared only after a successful save, so after a failed save they
			// stay set and a retry sends the same data classes again.
			inventoryRule.ClearDirtyAttributes();
			
			// Returns the GUID carried by the ResourceData built from the rule, not a fresh read
			// of inventoryRule.Id.
			return info.ResourceGUID;
		}

		public void DeleteInventoryRule(LorveTra.InventoryRule inventoryRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			DeleteInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Deletes by id alone; no association is cleared here first, so what happens to linked
		/// resources is left to the resource model service.
		/// </summary>
		public void DeleteInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			rmService.DeleteResource(inventoryRuleId);
		}

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForInventoryRule(InventoryRule inventoryRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskChangesAffectingResourceForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Here the rule is the parent: the ServiceDeskChange resources linked to it are returned
		/// as a whole array, with an empty array when none are linked.
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ServiceDeskChange[] ret = (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(inventoryRuleId, "ServiceDeskChangesAffectingResourceForInventoryRule", global::System.Type.GetType("LorveTra.InventoryRule"), global::System.Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
			return ret;
		}

		public void ClearServiceDeskChangesAffectingResourceForInventoryRule(InventoryRule inventoryRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskChangesAffectingResourceForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Unlinks every change currently associated with the rule in one call; a null or empty
		/// result skips the call.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] ret = GetServiceDeskChangesAffectingResourceForInventoryRuleById(inventoryRuleId, nsName, token, useHttps);
			if (ret != null && ret.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForInventoryRule"), inventoryRuleId, ServiceHelper.BuildGuidsFromResources(ret));
			}
		}
	
		public void RemoveServiceDeskChangesAffectingResourceForInventoryRule(ServiceDeskChange[] serviceDeskChangesAffectingResource, InventoryRule inventoryRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskChangesAffectingResourceForInventoryRuleById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), inventoryRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks only the listed change ids, and does nothing for a null or empty array.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForInventoryRuleById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid inventoryRuleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForInventoryRule"), inventoryRuleId, serviceDeskChangesAffectingResourceIds);
			 }
		}
		
		public void SetServiceDeskChangesAffectingResourceForInventoryRule(InventoryRule inventoryRule, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			 SetServiceDeskChangesAffectingResourceForInventoryRuleById(inventoryRule.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Clear runs first, so every linked change is unlinked and only childId remains linked
		/// afterwards.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForInventoryRuleById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskChangesAffectingResourceForInventoryRuleById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForInventoryRule"), parentId, new global::System.Guid[]{childId});
		}

		public ServiceDeskProblem[] GetServiceDeskProblemsForInventoryRule(InventoryRule inventoryRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Returns all ServiceDeskProblem resources linked to the rule, unchanged from
		/// ServiceHelper.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ServiceDeskProblem[] ret = (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(inventoryRuleId, "ServiceDeskProblemsForInventoryRule", global::System.Type.GetType("LorveTra.InventoryRule"), global::System.Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
			return ret;
		}

		public void ClearServiceDeskProblemsForInventoryRule(InventoryRule inventoryRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearServiceDeskProblemsForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Reads the linked problems and breaks all of them in one call; nothing is sent when the
		/// array is null or empty.
		/// </summary>
		public void ClearServiceDeskProblemsForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] ret = GetServiceDeskProblemsForInventoryRuleById(inventoryRuleId, nsName, token, useHttps);
			if (ret != null && ret.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForInventoryRule"), inventoryRuleId, ServiceHelper.BuildGuidsFromResources(ret));
			}
		}
	
		public void RemoveServiceDeskProblemsForInventoryRule(ServiceDeskProblem[] serviceDeskProblems, InventoryRule inventoryRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			RemoveServiceDeskProblemsForInventoryRuleById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), inventoryRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only the given problem ids are unlinked; problems not listed keep their link to the
		/// rule.
		/// </summary>
		public void RemoveServiceDeskProblemsForInventoryRuleById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid inventoryRuleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForInventoryRule"), inventoryRuleId, serviceDeskProblemsIds);
			 }
		}
		
		public void SetServiceDeskProblemsForInventoryRule(InventoryRule inventoryRule, ServiceDeskProblem serviceDeskProblems, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			 SetServiceDeskProblemsForInventoryRuleById(inventoryRule.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
	
		/// <summary>
		/// Replaces every linked problem with the single childId, because the clear removes all
		/// current links before the form call.
		/// </summary>
		public void SetServiceDeskProblemsForInventoryRuleById(global::System.Guid parentId, global::System.Guid childId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForInventoryRuleById(parentId, nsName, token, useHttps);
			rmService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForInventoryRule"), parentId, new global::System.Guid[]{childId});
		}

		public InventoryRule GetIsInstalledForInventoryRule(InventoryRule inventoryRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// A self-association: parent and child types are both InventoryRule, and only the first
		/// linked rule is returned, or null when none is linked.
		/// </summary>
		public InventoryRule GetIsInstalledForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] ret = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(inventoryRuleId, "IsInstalledForInventoryRule", global::System.Type.GetType("LorveTra.InventoryRule"), global::System.Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			
			if(ret.Length > 0)
			{
				return ret[0];
			}
			return null;
		}

		public void ClearIsInstalledForInventoryRule(InventoryRule inventoryRule, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			ClearIsInstalledForInventoryRuleById(inventoryRule.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Breaks the link to the rule returned by GetIsInstalledForInventoryRuleById; when it
		/// returns null, no BreakAssociation call is made.
		/// </summary>
		public void ClearIsInstalledForInventoryRuleById(global::System.Guid inventoryRuleId, string nsName, JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps)
		{
			Alvovio.Workflow.Core.ResourceModelService7.ResourceModelService rmService = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule curInv = GetIsInstalledForInventoryRuleById(inventoryRuleId, nsName, token, useHttps);
			if (curInv != null)
			{
				rmService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForInventoryRule"), inventoryRuleId, new global::System.Guid[]{curInv.Id});
			}
		}
    }
}
