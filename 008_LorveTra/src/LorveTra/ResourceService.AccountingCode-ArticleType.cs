/*
 * Reads, saves and deletes AccountingCode resources, manages their links to service desk changes,
 * problems, incidents and inventory rules, and fetches ArticleType resources. Every method passes
 * nsName, token and useHttps unchanged to ServiceHelper, so each call gets its own
 * ResourceModelService and the methods keep no fields of their own. Each overload that takes an
 * object reads its Id and forwards to the matching ById method. Each relation uses one association
 * name string. Get looks up linked resources by that name, Clear reads the current links and
 * breaks them, Remove breaks only the ids given, and Set clears the relation before forming a
 * single link.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;
using System.Collections;

namespace LorveTra
{
	// Resource Service
	public partial class ResourceService
	{
		// Methods
		public AccountingCode[] GetAllAccountingCodes(AccountingCodeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The type is resolved at run time from its name string, and the result is cast to
			// AccountingCode[]. This only works if ServiceHelper returns an array of that element
			// type. fetchDataWith is passed on as given.
			return (AccountingCode[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.AccountingCode"), fetchDataWith, nsName, token, useHttps);
		}

		/// <summary>
		/// An Id of Guid.Empty is treated as a new item: the resource is created first and the
		/// caller's object is updated in place with the server-issued id, owner, create date and
		/// creator. The object's data is then packed into ResourceData, with the details data class
		/// added only when needed, and saved. Dirty flags are cleared and the GUID is returned. If
		/// the object was already saved, no create call is made.
		/// </summary>
		public Guid SaveAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// This flag makes the details row get sent for a brand-new item, even when its details
			// were never marked dirty.
			bool createdItem = false;

			if ((accountingCode.Id.Equals(Guid.Empty)) == true )
			{
				createdItem = true;
			// CreateResource uses only the name and description. Everything else on the object
			// reaches the server later, through SaveResource.
			AccountingCode tempAccountingCode = (AccountingCode)ServiceHelper.CreateResource(accountingCode.Name, accountingCode.Description, Type.GetType("LorveTra.AccountingCode"), nsName, token, useHttps);
				// The new id is written through SetProtectedInfo under "_id", not by direct
				// assignment. It must be in place before CreateResourceDataFromResource runs, so
				// the ResourceData built below carries the newly issued id.
				accountingCode.SetProtectedInfo("_id", tempAccountingCode.Id);
				accountingCode.OwnerNSGUID = tempAccountingCode.OwnerNSGUID;
				accountingCode.CreateDate = tempAccountingCode.CreateDate;
				accountingCode.CreatedBy = tempAccountingCode.CreatedBy;
			}

			// This is built only after the create branch, so for new items it reflects the copied
			// id, owner and creation fields.
			ResourceData rdAccountingCode = ServiceHelper.CreateResourceDataFromResource(accountingCode);

			// This holds zero or one DataClassData. When nothing is added, ToArray gives an empty
			// array, not null.
			ArrayList accountingCodeDataClasses = new ArrayList();

			DataClassData accountingCodeDetailsClassData;

			// With null details, no data class is sent and ClassData ends up as an empty array.
			if ( accountingCode.AccountingCodeDetails != null)
			{
				// Example: an existing code whose details are unchanged sends no data class. A new
				// code, or one with "AccountingCodeDetails" marked dirty, sends its single details
				// row.
				if ( createdItem || accountingCode.IsDirty("AccountingCodeDetails") ) 
				{
				AccountingCodeDetails tempAccountingCodeDetails = accountingCode.AccountingCodeDetails;
					accountingCodeDetailsClassData = new DataClassData();
			accountingCodeDetailsClassData.DataClassName = "AccountingCodeDetails";
			// The GUID is looked up by the same name set as DataClassName. The two strings must
			// stay identical, or the name and GUID will point at different classes.
			accountingCodeDetailsClassData.DataClassGUID = EnumHelper.GetGuidForEnum("AccountingCodeDetails");
			// Only the one row held in MyDataRow is sent for this data class.
			accountingCodeDetailsClassData.DataRows = new DataClassRowData[] { tempAccountingCodeDetails.MyDataRow };
					accountingCodeDataClasses.Add( accountingCodeDetailsClassData );
				}
			}

			// ArrayList.ToArray(Type) returns a System.Array of DataClassData, so the explicit
			// cast is needed for the typed property.
			rdAccountingCode.ClassData = (DataClassData[])accountingCodeDataClasses.ToArray(typeof(DataClassData));
			try
			{
			svc.SaveResource(rdAccountingCode);
			}
			catch (Exception exception) {
				// Any failure is rethrown with the resource type name and the object's Id in the
				// message, and the original kept as InnerException. For a new item, that Id is the
				// one just copied from CreateResource.
				throw new Exception(string.Format("Error saving resource: {0} - {1}", "AccountingCode", accountingCode.Id), exception);
			}
			// Dirty flags are cleared only after a successful save. If the save throws, they stay
			// set, so a later save sends the same data classes again.
			accountingCode.ClearDirtyAttributes();
			return rdAccountingCode.ResourceGUID;
		}

		/// <summary>
		/// accountingCode must not be null, because its Id is read directly.
		/// </summary>
		public void DeleteAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.DeleteAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		public void DeleteAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the resource itself is deleted here. No association is broken beforehand by
			// this code.
			svc.DeleteResource(accountingCodeId);
		}

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This is a plain forwarder, and a null accountingCode throws when its Id is read.
			return GetServiceDeskChangesAffectingResourceForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The string "ServiceDeskChangesAffectingResourceForAccountingCode" names the
			// relation. The Clear, Remove and Set methods below turn that same string into a GUID
			// with EnumHelper, so a rename must change all of them together.
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(accountingCodeId, "ServiceDeskChangesAffectingResourceForAccountingCode", Type.GetType("LorveTra.AccountingCode"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}

		public void ClearServiceDeskChangesAffectingResourceForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// This takes two calls: one to read the current links and one to break them all in a
		/// single BreakAssociation.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] assocItems = this.GetServiceDeskChangesAffectingResourceForAccountingCodeById(accountingCodeId, nsName, token, useHttps);
			// If there are no links, or the result is null, nothing is sent.
			if ((assocItems != null) && (assocItems.Length > 0))
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForAccountingCode"), accountingCodeId, ServiceHelper.BuildGuidsFromResources(assocItems));
			}
		}

		public void RemoveServiceDeskChangesAffectingResourceForAccountingCode(ServiceDeskChange[] serviceDeskChangesAffectingResource, AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The resources are reduced to their ids, then the ById variant does the work.
			this.RemoveServiceDeskChangesAffectingResourceForAccountingCodeById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), accountingCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Unlike Clear, this does no lookup first: the ids given are broken as they are, without
		/// checking that they are currently linked. A null or empty array does nothing.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForAccountingCodeById(Guid[] serviceDeskChangesAffectingResourceIds, Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			if ((serviceDeskChangesAffectingResourceIds != null) && (serviceDeskChangesAffectingResourceIds.Length > 0))
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForAccountingCode"), accountingCodeId, serviceDeskChangesAffectingResourceIds);
			}
		}

		public void SetServiceDeskChangesAffectingResourceForAccountingCode(AccountingCode accountingCode, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskChangesAffectingResourceForAccountingCodeById(accountingCode.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Existing links are cleared before the new one is formed, so the relation ends with
		/// childId alone, even though Get returns an array. Example: if the parent links changes A
		/// and B, Set with C breaks A and B, then forms C. If FormAssociation throws, A and B are
		/// already unlinked.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForAccountingCodeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing runs first, and it makes its own lookup and break calls before the form
			// call below.
			this.ClearServiceDeskChangesAffectingResourceForAccountingCodeById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForAccountingCode"), parentId, new Guid[]{ childId });
		}

		public ServiceDeskProblem[] GetServiceDeskProblemsForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskProblemsForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		public ServiceDeskProblem[] GetServiceDeskProblemsForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This works the same way as the service desk change lookup, but uses the
			// "ServiceDeskProblemsForAccountingCode" relation and casts the result to
			// ServiceDeskProblem[].
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(accountingCodeId, "ServiceDeskProblemsForAccountingCode", Type.GetType("LorveTra.AccountingCode"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}

		public void ClearServiceDeskProblemsForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskProblemsForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// This reads the linked problems and, if there are any, breaks them all in one call.
		/// </summary>
		public void ClearServiceDeskProblemsForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] assocItems = this.GetServiceDeskProblemsForAccountingCodeById(accountingCodeId, nsName, token, useHttps);
			if ((assocItems != null) && (assocItems.Length > 0))
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForAccountingCode"), accountingCodeId, ServiceHelper.BuildGuidsFromResources(assocItems));
			}
		}

		public void RemoveServiceDeskProblemsForAccountingCode(ServiceDeskProblem[] serviceDeskProblems, AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// serviceDeskProblems is turned into ids with BuildGuidsFromResources before the ById
			// variant runs.
			this.RemoveServiceDeskProblemsForAccountingCodeById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), accountingCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The ids are broken without a lookup first. A null or empty array does nothing.
		/// </summary>
		public void RemoveServiceDeskProblemsForAccountingCodeById(Guid[] serviceDeskProblemsIds, Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			if ((serviceDeskProblemsIds != null) && (serviceDeskProblemsIds.Length > 0))
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForAccountingCode"), accountingCodeId, serviceDeskProblemsIds);
			}
		}

		public void SetServiceDeskProblemsForAccountingCode(AccountingCode accountingCode, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskProblemsForAccountingCodeById(accountingCode.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// This clears every linked problem, then forms a single link to childId.
		/// </summary>
		public void SetServiceDeskProblemsForAccountingCodeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskProblemsForAccountingCodeById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForAccountingCode"), parentId, new Guid[]{ childId });
		}

		public InventoryRule GetIsInstalledForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsInstalledForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsInstalledForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This relation is read as single-valued: the array is fetched like the others, but
			// only its first element is used.
			InventoryRule[] assocResource = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(accountingCodeId, "IsInstalledForAccountingCode", Type.GetType("LorveTra.AccountingCode"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// With no linked rule, this returns null. With several, every one after the first is
			// ignored.
			if (assocResource.Length > 0)
			{
				return assocResource[0];
			}
			return null;
		}

		public void ClearIsInstalledForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Only the rule returned by the Get above is unlinked. Example: if rules R1 and R2 were
		/// both linked, only R1 is broken and R2 stays.
		/// </summary>
		public void ClearIsInstalledForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule assocItem = this.GetIsInstalledForAccountingCodeById(accountingCodeId, nsName, token, useHttps);
			if (assocItem != null)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForAccountingCode"), accountingCodeId, new Guid[]{ assocItem.Id });

			}
		}

		public void SetIsInstalledForAccountingCode(AccountingCode accountingCode, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsInstalledForAccountingCodeById(accountingCode.Id, isInstalled.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The old link is cleared through the single-valued Clear, then childId is linked.
		/// </summary>
		public void SetIsInstalledForAccountingCodeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsInstalledForAccountingCodeById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForAccountingCode"), parentId, new Guid[]{ childId });
		}

		public InventoryRule GetIsApplicableForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsApplicableForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsApplicableForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This is the same first-or-null lookup, for the "IsApplicableForAccountingCode"
			// relation.
			InventoryRule[] assocResource = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(accountingCodeId, "IsApplicableForAccountingCode", Type.GetType("LorveTra.AccountingCode"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (assocResource.Length > 0)
			{
				return assocResource[0];
			}
			return null;
		}

		public void ClearIsApplicableForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// This breaks the link to the first applicable rule, if any. Other linked rules are left
		/// alone.
		/// </summary>
		public void ClearIsApplicableForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule assocItem = this.GetIsApplicableForAccountingCodeById(accountingCodeId, nsName, token, useHttps);
			if (assocItem != null)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForAccountingCode"), accountingCodeId, new Guid[]{ assocItem.Id });

			}
		}

		public void SetIsApplicableForAccountingCode(AccountingCode accountingCode, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsApplicableForAccountingCodeById(accountingCode.Id, isApplicable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The existing link is cleared, then childId becomes the applicable rule.
		/// </summary>
		public void SetIsApplicableForAccountingCodeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsApplicableForAccountingCodeById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForAccountingCode"), parentId, new Guid[]{ childId });
		}

		public ServiceDeskIncident[] GetServiceDeskIncidentsForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetServiceDeskIncidentsForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		public ServiceDeskIncident[] GetServiceDeskIncidentsForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This returns every incident linked through "ServiceDeskIncidentsForAccountingCode",
			// cast to ServiceDeskIncident[].
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(accountingCodeId, "ServiceDeskIncidentsForAccountingCode", Type.GetType("LorveTra.AccountingCode"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}

		public void ClearServiceDeskIncidentsForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// This reads the linked incidents and breaks them all in one call, but only when at least
		/// one exists.
		/// </summary>
		public void ClearServiceDeskIncidentsForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] assocItems = this.GetServiceDeskIncidentsForAccountingCodeById(accountingCodeId, nsName, token, useHttps);
			if ((assocItems != null) && (assocItems.Length > 0))
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForAccountingCode"), accountingCodeId, ServiceHelper.BuildGuidsFromResources(assocItems));
			}
		}

		public void RemoveServiceDeskIncidentsForAccountingCode(ServiceDeskIncident[] serviceDeskIncidents, AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// serviceDeskIncidents is turned into ids here, and the removal happens in the ById
			// variant.
			this.RemoveServiceDeskIncidentsForAccountingCodeById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), accountingCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The given incident ids are broken directly, with no lookup. A null or empty array is
		/// skipped.
		/// </summary>
		public void RemoveServiceDeskIncidentsForAccountingCodeById(Guid[] serviceDeskIncidentsIds, Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			if ((serviceDeskIncidentsIds != null) && (serviceDeskIncidentsIds.Length > 0))
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForAccountingCode"), accountingCodeId, serviceDeskIncidentsIds);
			}
		}

		public void SetServiceDeskIncidentsForAccountingCode(AccountingCode accountingCode, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetServiceDeskIncidentsForAccountingCodeById(accountingCode.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// This clears all linked incidents first, so childId ends up as the only incident in this
		/// relation.
		/// </summary>
		public void SetServiceDeskIncidentsForAccountingCodeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearServiceDeskIncidentsForAccountingCodeById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForAccountingCode"), parentId, new Guid[]{ childId });
		}

		public InventoryRule GetIsUpgradableForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetIsUpgradableForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		public InventoryRule GetIsUpgradableForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This is the first-or-null lookup for the "IsUpgradableForAccountingCode" relation.
			InventoryRule[] assocResource = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(accountingCodeId, "IsUpgradableForAccountingCode", Type.GetType("LorveTra.AccountingCode"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (assocResource.Length > 0)
			{
				return assocResource[0];
			}
			return null;
		}

		public void ClearIsUpgradableForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsUpgradableForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// This unlinks only the first upgradable rule returned by the Get above.
		/// </summary>
		public void ClearIsUpgradableForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule assocItem = this.GetIsUpgradableForAccountingCodeById(accountingCodeId, nsName, token, useHttps);
			if (assocItem != null)
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForAccountingCode"), accountingCodeId, new Guid[]{ assocItem.Id });

			}
		}

		public void SetIsUpgradableForAccountingCode(AccountingCode accountingCode, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetIsUpgradableForAccountingCodeById(accountingCode.Id, isUpgradable.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The old link is cleared, then childId is linked as the upgradable rule.
		/// </summary>
		public void SetIsUpgradableForAccountingCodeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearIsUpgradableForAccountingCodeById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForAccountingCode"), parentId, new Guid[]{ childId });
		}

		public InventoryRule[] GetDefaultPackagePolicyForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return GetDefaultPackagePolicyForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		public InventoryRule[] GetDefaultPackagePolicyForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This relation returns the whole InventoryRule array, unlike the three single-rule
			// relations above, even though all four link to InventoryRule.
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(accountingCodeId, "DefaultPackagePolicyForAccountingCode", Type.GetType("LorveTra.AccountingCode"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}

		public void ClearDefaultPackagePolicyForAccountingCode(AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForAccountingCodeById(accountingCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// This reads all linked default package rules and breaks them in one call when there are
		/// any.
		/// </summary>
		public void ClearDefaultPackagePolicyForAccountingCodeById(Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			InventoryRule[] assocItems = this.GetDefaultPackagePolicyForAccountingCodeById(accountingCodeId, nsName, token, useHttps);
			if ((assocItems != null) && (assocItems.Length > 0))
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForAccountingCode"), accountingCodeId, ServiceHelper.BuildGuidsFromResources(assocItems));
			}
		}

		public void RemoveDefaultPackagePolicyForAccountingCode(InventoryRule[] defaultPackagePolicy, AccountingCode accountingCode, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// The rules are reduced to ids, and the ById variant breaks them.
			this.RemoveDefaultPackagePolicyForAccountingCodeById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), accountingCode.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// The given ids are broken without a lookup. A null or empty array does nothing.
		/// </summary>
		public void RemoveDefaultPackagePolicyForAccountingCodeById(Guid[] defaultPackagePolicyIds, Guid accountingCodeId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			if ((defaultPackagePolicyIds != null) && (defaultPackagePolicyIds.Length > 0))
			{
				svc.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForAccountingCode"), accountingCodeId, defaultPackagePolicyIds);
			}
		}

		public void SetDefaultPackagePolicyForAccountingCode(AccountingCode accountingCode, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.SetDefaultPackagePolicyForAccountingCodeById(accountingCode.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}

		/// <summary>
		/// Although Get returns an array, Set clears every existing rule in this relation first and
		/// then links only childId.
		/// </summary>
		public void SetDefaultPackagePolicyForAccountingCodeById(Guid parentId, Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService svc = ServiceHelper.GetService(nsName, token, useHttps);
			this.ClearDefaultPackagePolicyForAccountingCodeById(parentId, nsName, token, useHttps);
			svc.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForAccountingCode"), parentId, new Guid[]{ childId });
		}

		public ArticleType[] GetArticleTypeByIds(Guid[] ids, ArticleTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// Only the resources whose ids are in ids are fetched, using the type resolved from
			// its name string. The result is cast to ArticleType[].
			return (ArticleType[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.ArticleType"), nsName, token, useHttps);
		}

		public ArticleType[] GetAllArticleTypes(ArticleTypeDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			// This fetches every ArticleType resource in the same way the AccountingCode listing
			// does.
			return (ArticleType[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.ArticleType"), fetchDataWith, nsName, token, useHttps);
		}
	}
}
