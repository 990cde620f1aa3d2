/*
 * Reads and edits resources held by a ResourceModelService: links from a Culture to
 * InventoryRules, Currency records with their data classes, and links from a Currency to service
 * desk changes, problems, incidents and inventory rules. Every method hands the same nsName, token
 * and useHttps to ServiceHelper.GetService, so no connection state is kept between calls.
 * Association types are named by strings that EnumHelper.GetGuidForEnum turns into GUIDs, and
 * ServiceHelper.GetAssociatedResourcesForParent reads links by the same strings. Single-valued
 * links follow a Get, Clear, Set pattern where Get yields the first linked rule or null;
 * multi-valued links add Remove and return arrays. Each Set clears the existing link before
 * forming the new one.
 */
using System;
using Alvovio.Workflow.Core;
using Alvovio.Workflow.Core.ResourceModelService7;
using JalteZa.Components.Default.Security;
using mscorlib = System;
using System.Collections;
using JalteZa.Framework;
using System.Data.SqlClient;

namespace LorveTra
{
	public partial class ResourceService
	{
		
		/// <summary>
		/// Removes the IsUpgradableForCulture link of a culture by first reading the current rule
		/// and then breaking the link to that one Id; when no rule is linked nothing is sent.
		/// </summary>
		public void ClearIsUpgradableForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			
			//Check current association and remove if it exists
			InventoryRule BreakAssociationsUsing_0 = this.GetIsUpgradableForCultureById(cultureId, nsName, token, useHttps);
			// Null means no rule is linked, so the break call is skipped rather than sent with
			// nothing to break.
			if (BreakAssociationsUsing_0 != null) 
			{
				// The association type is looked up by the same name string used to read it; the
				// two must stay in step or a different association is touched.
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCulture"), cultureId, new global::System.Guid[]{BreakAssociationsUsing_0.Id} );
			}
		}
		
		public void SetIsUpgradableForCulture(Culture culture, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForCultureById(culture.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		   
		   
		/// <summary>
		/// Replaces whatever rule is linked to the culture with childId; parentId is the culture
		/// and childId the InventoryRule.
		/// </summary>
		public void SetIsUpgradableForCultureById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first leaves the culture linked to childId alone rather than adding a
			// second rule beside the old one.
			ClearIsUpgradableForCultureById(parentId, nsName, token, useHttps);
			// Formed last, so if clearing throws, no new link is formed.
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCulture"), parentId, new global::System.Guid[] {childId});
		}
		
		public InventoryRule[] GetDefaultPackagePolicyForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackagePolicyForCultureById(culture.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns every rule linked under DefaultPackagePolicyForCulture; the Type.GetType strings
		/// must match the namespace-qualified class names, since Type.GetType returns null for a
		/// name it cannot resolve.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(cultureId, "DefaultPackagePolicyForCulture", Type.GetType("LorveTra.Culture"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		
		public void ClearDefaultPackagePolicyForCulture(Culture culture, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearDefaultPackagePolicyForCultureById(culture.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads all linked rules and breaks them in one call, with BuildGuidsFromResources turning
		/// the rule objects into their GUIDs.
		/// </summary>
		public void ClearDefaultPackagePolicyForCultureById(global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			
			//Check current association and remove if it exists
			InventoryRule[] BreakAssociationsUsing_0 = this.GetDefaultPackagePolicyForCultureById(cultureId, nsName, token, useHttps);
			// Both null and empty results skip the call, so clearing a culture with no policies
			// makes only the read.
			if (BreakAssociationsUsing_0 != null && BreakAssociationsUsing_0.Length > 0) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCulture"), cultureId, ServiceHelper.BuildGuidsFromResources(BreakAssociationsUsing_0));
			}
		}
		
		/// <summary>
		/// Converts the given rules to GUIDs and removes only those links, unlike Clear, which
		/// removes every link.
		/// </summary>
		public void RemoveDefaultPackagePolicyForCulture(InventoryRule[] defaultPackagePolicy, Culture culture, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveDefaultPackagePolicyForCultureById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), culture.Id, nsName, token, useHttps);
		}
		
		public void RemoveDefaultPackagePolicyForCultureById(global::System.Guid[] defaultPackagePolicyIds, global::System.Guid cultureId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list does nothing; otherwise only the listed ids are unlinked.
			// For example, with rules A and B linked, removing [A] leaves B.
			if (defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCulture"), cultureId, defaultPackagePolicyIds); 
			}
		}
		
		public void SetDefaultPackagePolicyForCulture(Culture culture, InventoryRule defaultPackagePolicy, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetDefaultPackagePolicyForCultureById(culture.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
		   
		   
		/// <summary>
		/// Although this link holds many rules, Set replaces the whole set with one: with A and B
		/// linked, setting C clears A and B, then forms C, leaving just [C]. Adding a rule while
		/// keeping the others is not what this method does.
		/// </summary>
		public void SetDefaultPackagePolicyForCultureById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			ClearDefaultPackagePolicyForCultureById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForCulture"), parentId, new global::System.Guid[] {childId});
		}
		
		/// <summary>
		/// Fetches currencies by GUID; fetchDataWith is passed straight to
		/// ServiceHelper.GetResourcesById with the Currency type, and the result is cast to
		/// Currency[].
		/// </summary>
		public Currency[] GetCurrencyByIds(global::System.Guid[] ids, CurrencyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Currency[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.Currency"), nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// Loads every resource of the Currency type through ServiceHelper.GetAllResourcesOfType,
		/// passing fetchDataWith along.
		/// </summary>
		public Currency[] GetAllCurrencies(CurrencyDataClasses[] fetchDataWith, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (Currency[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.Currency"), fetchDataWith, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Saves a currency and returns its resource GUID. An Id of Guid.Empty marks a new
		/// currency, which is first created through ServiceHelper.CreateResource so it gets an Id;
		/// then the resource and its changed data classes are packed into ResourceData and sent in
		/// one SaveResource call. The caller's currency object is updated in place: Id and audit
		/// fields on creation, and its dirty list after a successful save.
		/// </summary>
		public global::System.Guid SaveCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);

			//Create new resource if needed
			bool isNew = false;
			Currency resource;
			// Guid.Empty is the only test for a new currency; any other Id takes the update path,
			// whether or not the server still holds it.
			if (currency.Id.Equals(global::System.Guid.Empty))
			{
				isNew = true;

				//Construct new resource
				resource = (Currency)ServiceHelper.CreateResource(currency.Name, currency.Description, Type.GetType("LorveTra.Currency"), nsName, token, useHttps);

				//Update key field(s) and audit fields
				currency.SetProtectedInfo("_id", resource.Id);
				// The owner, create date and creator are copied from the created resource onto the
				// caller's object, alongside the Id written through SetProtectedInfo on "_id", so
				// the object matches the newly created resource.
				currency.OwnerNSGUID = resource.OwnerNSGUID;
				currency.CreateDate = resource.CreateDate;
				currency.CreatedBy = resource.CreatedBy;
			}

			//Convert resource to ModelService format
			ResourceData data = ServiceHelper.CreateResourceDataFromResource(currency);

			//Save data classes
			ArrayList dataClasses = new ArrayList();
			// A data class is sent only when it is present and either the currency is new or
			// IsDirty reports that attribute as changed; an unchanged CurrencyDetails on an
			// existing currency is left out of the save.
			if (currency.CurrencyDetails != null)
			{
				if (isNew || currency.IsDirty("CurrencyDetails"))
				{
					CurrencyDetails currencyDetails = currency.CurrencyDetails;
								
					// Each entry carries the data class name, the GUID looked up for that name,
					// and a single row taken from MyDataRow.
					Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "CurrencyDetails";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CurrencyDetails");
					dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{currencyDetails.MyDataRow};
				
					dataClasses.Add(dataClass);
				}
			}
			// CurrencyRate follows the same rule as CurrencyDetails, so a save sends zero, one or
			// two data classes.
			if (currency.CurrencyRate != null)
			{
				if (isNew || currency.IsDirty("CurrencyRate"))
				{
					CurrencyRate currencyRate = currency.CurrencyRate;
								
					Alvovio.Workflow.Core.ResourceModelService7.DataClassData dataClass = new Alvovio.Workflow.Core.ResourceModelService7.DataClassData();
					dataClass.DataClassName = "CurrencyRate";
					dataClass.DataClassGUID = EnumHelper.GetGuidForEnum("CurrencyRate");
					dataClass.DataRows = new Alvovio.Workflow.Core.ResourceModelService7.DataClassRowData[]{currencyRate.MyDataRow};
				
					dataClasses.Add(dataClass);
				}
			}
			// ArrayList.ToArray with the element type gives a typed DataClassData[]; with no data
			// classes to send this is an empty array, not null.
			data.ClassData = (DataClassData[])dataClasses.ToArray(typeof(DataClassData));
			
			// Any failure in SaveResource is rethrown as an exception naming the resource type and
			// currency Id, with the original kept as the inner exception.
			try
			{
				//Save
				service.SaveResource(data);
			}
			catch (Exception te)
			{
				// For a new currency the Id in this message is the one just created, since it was
				// written back before the save.
				throw new Exception(String.Format("Error saving resource: {0} - {1}", "Currency", currency.Id), te);
			}

			//All saved...reset dirty attribute list
			currency.ClearDirtyAttributes();

			// Returns the ResourceGUID of the data that was sent. Dirty attributes were cleared
			// just before, and only after SaveResource returned, so a failed save leaves the
			// object's change list intact for another attempt.
			return data.ResourceGUID;
		}

		
		public void DeleteCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.DeleteCurrencyById(currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Deletes the resource by Id directly; no association is cleared here first.
		/// </summary>
		public void DeleteCurrencyById(global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			service.DeleteResource(currencyId);
		}
		
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskChangesAffectingResourceForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads the changes linked under ServiceDeskChangesAffectingResourceForCurrency; the cast
		/// expects the helper to build a ServiceDeskChange[].
		/// </summary>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForCurrencyById(global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(currencyId, "ServiceDeskChangesAffectingResourceForCurrency", Type.GetType("LorveTra.Currency"), Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskChangesAffectingResourceForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskChangesAffectingResourceForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same read-then-break steps as for default package policies; the read result decides
		/// whether BreakAssociation is called at all.
		/// </summary>
		public void ClearServiceDeskChangesAffectingResourceForCurrencyById(global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			
			//Check current association and remove if it exists
			ServiceDeskChange[] BreakAssociationsUsing_7 = this.GetServiceDeskChangesAffectingResourceForCurrencyById(currencyId, nsName, token, useHttps);
			if (BreakAssociationsUsing_7 != null && BreakAssociationsUsing_7.Length > 0) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCurrency"), currencyId, ServiceHelper.BuildGuidsFromResources(BreakAssociationsUsing_7));
			}
		}
		
		public void RemoveServiceDeskChangesAffectingResourceForCurrency(ServiceDeskChange[] serviceDeskChangesAffectingResource, Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskChangesAffectingResourceForCurrencyById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Only the given change ids are unlinked; null or an empty array makes no BreakAssociation
		/// call.
		/// </summary>
		public void RemoveServiceDeskChangesAffectingResourceForCurrencyById(global::System.Guid[] serviceDeskChangesAffectingResourceIds, global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCurrency"), currencyId, serviceDeskChangesAffectingResourceIds); 
			}
		}
		
		public void SetServiceDeskChangesAffectingResourceForCurrency(Currency currency, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskChangesAffectingResourceForCurrencyById(currency.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
		   
		   
		/// <summary>
		/// Leaves the currency linked to exactly one change, childId, dropping all others first.
		/// </summary>
		public void SetServiceDeskChangesAffectingResourceForCurrencyById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			// The Set methods for problems and incidents below keep this same clear-then-form
			// order.
			ClearServiceDeskChangesAffectingResourceForCurrencyById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForCurrency"), parentId, new global::System.Guid[] {childId});
		}
		
		public ServiceDeskProblem[] GetServiceDeskProblemsForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskProblemsForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads problems linked under ServiceDeskProblemsForCurrency; the string must match the
		/// one used by Clear, Remove and Set.
		/// </summary>
		public ServiceDeskProblem[] GetServiceDeskProblemsForCurrencyById(global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(currencyId, "ServiceDeskProblemsForCurrency", Type.GetType("LorveTra.Currency"), Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskProblemsForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskProblemsForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Unlinks every problem the read returns, in a single BreakAssociation call.
		/// </summary>
		public void ClearServiceDeskProblemsForCurrencyById(global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			
			//Check current association and remove if it exists
			ServiceDeskProblem[] BreakAssociationsUsing_3 = this.GetServiceDeskProblemsForCurrencyById(currencyId, nsName, token, useHttps);
			if (BreakAssociationsUsing_3 != null && BreakAssociationsUsing_3.Length > 0) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCurrency"), currencyId, ServiceHelper.BuildGuidsFromResources(BreakAssociationsUsing_3));
			}
		}
		
		public void RemoveServiceDeskProblemsForCurrency(ServiceDeskProblem[] serviceDeskProblems, Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskProblemsForCurrencyById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Removal leaves other problem links in place; for example, removing [P1] from [P1, P2]
		/// leaves [P2].
		/// </summary>
		public void RemoveServiceDeskProblemsForCurrencyById(global::System.Guid[] serviceDeskProblemsIds, global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCurrency"), currencyId, serviceDeskProblemsIds); 
			}
		}
		
		public void SetServiceDeskProblemsForCurrency(Currency currency, ServiceDeskProblem serviceDeskProblems, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskProblemsForCurrencyById(currency.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
		   
		   
		/// <summary>
		/// Like the other Set methods, replaces every problem link with the single childId.
		/// </summary>
		public void SetServiceDeskProblemsForCurrencyById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskProblemsForCurrencyById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForCurrency"), parentId, new global::System.Guid[] {childId});
		}
		
		public InventoryRule GetIsInstalledForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsInstalledForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Single-valued link: returns the first InventoryRule under IsInstalledForCurrency, or
		/// null when none is linked.
		/// </summary>
		public InventoryRule GetIsInstalledForCurrencyById(global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(currencyId, "IsInstalledForCurrency", Type.GetType("LorveTra.Currency"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// When more than one rule is linked, only the one at index 0 is returned, in whatever
			// order the helper gives.
			if (associatedResources.Length > 0) 
			{
				return associatedResources[0]; 
			}
			return null;
		}
		
		public void ClearIsInstalledForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsInstalledForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads the current rule through GetIsInstalledForCurrencyById and breaks the link to that
		/// Id alone; since the getter yields at most one rule, any further rules under this
		/// association are not broken by this call.
		/// </summary>
		public void ClearIsInstalledForCurrencyById(global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			
			//Check current association and remove if it exists
			InventoryRule BreakAssociationsUsing_1 = this.GetIsInstalledForCurrencyById(currencyId, nsName, token, useHttps);
			if (BreakAssociationsUsing_1 != null) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCurrency"), currencyId, new global::System.Guid[]{BreakAssociationsUsing_1.Id} );
			}
		}
		
		public void SetIsInstalledForCurrency(Currency currency, InventoryRule isInstalled, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsInstalledForCurrencyById(currency.Id, isInstalled.Id, nsName, token, useHttps);
		}
		   
		   
		/// <summary>
		/// Clears, then forms; when at most one rule was linked before, a later Get returns
		/// childId.
		/// </summary>
		public void SetIsInstalledForCurrencyById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsInstalledForCurrencyById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsInstalledForCurrency"), parentId, new global::System.Guid[] {childId});
		}
		
		public InventoryRule GetIsApplicableForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsApplicableForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same single-valued read as IsInstalled, under IsApplicableForCurrency.
		/// </summary>
		public InventoryRule GetIsApplicableForCurrencyById(global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(currencyId, "IsApplicableForCurrency", Type.GetType("LorveTra.Currency"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (associatedResources.Length > 0) 
			{
				return associatedResources[0]; 
			}
			return null;
		}
		
		public void ClearIsApplicableForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsApplicableForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Breaks only the rule the getter returns; nothing is sent when it returns null.
		/// </summary>
		public void ClearIsApplicableForCurrencyById(global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			
			//Check current association and remove if it exists
			InventoryRule BreakAssociationsUsing_16 = this.GetIsApplicableForCurrencyById(currencyId, nsName, token, useHttps);
			if (BreakAssociationsUsing_16 != null) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCurrency"), currencyId, new global::System.Guid[]{BreakAssociationsUsing_16.Id} );
			}
		}
		
		public void SetIsApplicableForCurrency(Currency currency, InventoryRule isApplicable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsApplicableForCurrencyById(currency.Id, isApplicable.Id, nsName, token, useHttps);
		}
		   
		   
		/// <summary>
		/// Replaces the IsApplicable rule with childId, clearing first.
		/// </summary>
		public void SetIsApplicableForCurrencyById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsApplicableForCurrencyById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForCurrency"), parentId, new global::System.Guid[] {childId});
		}
		
		public ServiceDeskIncident[] GetServiceDeskIncidentsForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetServiceDeskIncidentsForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the incidents linked under ServiceDeskIncidentsForCurrency as an array.
		/// </summary>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForCurrencyById(global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(currencyId, "ServiceDeskIncidentsForCurrency", Type.GetType("LorveTra.Currency"), Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		
		public void ClearServiceDeskIncidentsForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearServiceDeskIncidentsForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Reads every linked incident and unlinks them all in one BreakAssociation call.
		/// </summary>
		public void ClearServiceDeskIncidentsForCurrencyById(global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			
			//Check current association and remove if it exists
			ServiceDeskIncident[] BreakAssociationsUsing_2 = this.GetServiceDeskIncidentsForCurrencyById(currencyId, nsName, token, useHttps);
			if (BreakAssociationsUsing_2 != null && BreakAssociationsUsing_2.Length > 0) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCurrency"), currencyId, ServiceHelper.BuildGuidsFromResources(BreakAssociationsUsing_2));
			}
		}
		
		public void RemoveServiceDeskIncidentsForCurrency(ServiceDeskIncident[] serviceDeskIncidents, Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.RemoveServiceDeskIncidentsForCurrencyById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Removes only the listed incident ids; null or empty skips the call.
		/// </summary>
		public void RemoveServiceDeskIncidentsForCurrencyById(global::System.Guid[] serviceDeskIncidentsIds, global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			if (serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCurrency"), currencyId, serviceDeskIncidentsIds); 
			}
		}
		
		public void SetServiceDeskIncidentsForCurrency(Currency currency, ServiceDeskIncident serviceDeskIncidents, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetServiceDeskIncidentsForCurrencyById(currency.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
		   
		   
		/// <summary>
		/// Clears all incident links before linking childId, so the currency ends with one
		/// incident.
		/// </summary>
		public void SetServiceDeskIncidentsForCurrencyById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			ClearServiceDeskIncidentsForCurrencyById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForCurrency"), parentId, new global::System.Guid[] {childId});
		}
		
		public InventoryRule GetIsUpgradableForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetIsUpgradableForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Returns the first rule under IsUpgradableForCurrency, or null; this association string
		/// differs from IsUpgradableForCulture used for cultures.
		/// </summary>
		public InventoryRule GetIsUpgradableForCurrencyById(global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			InventoryRule[] associatedResources = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(currencyId, "IsUpgradableForCurrency", Type.GetType("LorveTra.Currency"), Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			if (associatedResources.Length > 0) 
			{
				return associatedResources[0]; 
			}
			return null;
		}
		
		public void ClearIsUpgradableForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			this.ClearIsUpgradableForCurrencyById(currency.Id, nsName, token, useHttps);
		}
		
		/// <summary>
		/// Same single-rule break as the other Is clears, keyed by IsUpgradableForCurrency.
		/// </summary>
		public void ClearIsUpgradableForCurrencyById(global::System.Guid currencyId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			
			//Check current association and remove if it exists
			InventoryRule BreakAssociationsUsing_17 = this.GetIsUpgradableForCurrencyById(currencyId, nsName, token, useHttps);
			if (BreakAssociationsUsing_17 != null) 
			{
				service.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCurrency"), currencyId, new global::System.Guid[]{BreakAssociationsUsing_17.Id} );
			}
		}
		
		public void SetIsUpgradableForCurrency(Currency currency, InventoryRule isUpgradable, string nsName, ProxySecurityToken token, bool useHttps)
		{
			SetIsUpgradableForCurrencyById(currency.Id, isUpgradable.Id, nsName, token, useHttps);
		}
		   
		   
		/// <summary>
		/// Clears, then forms the IsUpgradableForCurrency link to childId.
		/// </summary>
		public void SetIsUpgradableForCurrencyById(global::System.Guid parentId, global::System.Guid childId, string nsName, ProxySecurityToken token, bool useHttps)
		{
			ResourceModelService service = (ResourceModelService)ServiceHelper.GetService(nsName, token, useHttps);
			ClearIsUpgradableForCurrencyById(parentId, nsName, token, useHttps);
			service.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForCurrency"), parentId, new global::System.Guid[] {childId});
		}
		
		/// <summary>
		/// Forwards the currency's Id; a null currency throws NullReferenceException at the Id
		/// access, as with every object-taking wrapper here.
		/// </summary>
		public InventoryRule[] GetDefaultPackagePolicyForCurrency(Currency currency, string nsName, ProxySecurityToken token, bool useHttps)
		{
			return this.GetDefaultPackagePolicyForCurrencyById(currency.Id, nsName, token, useHttps);
		}
	}
}
