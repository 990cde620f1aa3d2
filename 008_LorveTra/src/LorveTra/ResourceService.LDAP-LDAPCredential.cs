using System;
using System.Web.Services;
using System.Collections;
using System.Xml.Serialization;
using Alvovio.Workflow.Accelerators.V7_1.ResourceModel;
using Alvovio.Workflow.Accelerators.V7_1.Data;
using Alvovio.Workflow.Core.ResourceModelService7;

namespace LorveTra
{
	/// <summary>
	/// This service file contains generated code for ResourceService.
	/// </summary>
	public partial class ResourceService
	{
	/// <summary>
		/// This generated method will set the value for the LDAP.IsApplicableForLDAP relationship.
		/// </summary>
		/// <param name="parentId">The Id of the parent resource.</param>
		/// <param name="childId">the id of the child resource</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetIsApplicableForLDAPById(Guid parentId, Guid childId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clearing first makes the relationship hold exactly this one child afterwards. The
			// clear and the add are two separate service calls, so if FormAssociation fails, the
			// parent is left with no child at all.
			ClearIsApplicableForLDAPById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsApplicableForLDAP"),
			parentId, 
			new Guid[] {childId});
		}
		/// <summary>
		/// This generated method will get the value for the LDAP.ServiceDeskIncidentsForLDAP relationship.
		/// </summary>
		/// <param name="lDAP">An instance of the parent LDAP.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>ServiceDeskIncident[]</returns>
		public ServiceDeskIncident[] GetServiceDeskIncidentsForLDAP(LDAP lDAP, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskIncidentsForLDAPById(lDAP.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will get the value for the LDAP.ServiceDeskIncidentsForLDAP relationship.
		/// </summary>
		/// <param name="lDAPId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>ServiceDeskIncident[]</returns>		 
		public ServiceDeskIncident[] GetServiceDeskIncidentsForLDAPById(Guid lDAPId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The relationship is looked up by its name string, and the parent and child types are
			// resolved by their full names. Renaming a type or the relationship without changing
			// these strings breaks the lookup.
			return (ServiceDeskIncident[])ServiceHelper.GetAssociatedResourcesForParent(
			lDAPId, "ServiceDeskIncidentsForLDAP", 
			Type.GetType("LorveTra.LDAP"), 
			Type.GetType("LorveTra.ServiceDeskIncident"), nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This generated method will clear the value for the LDAP.ServiceDeskIncidentsForLDAP relationship.
		/// </summary>
		/// <param name="lDAP">An instance of the parent LDAP.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void ClearServiceDeskIncidentsForLDAP(LDAP lDAP, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskIncidentsForLDAPById(lDAP.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will clear the value for the LDAP.ServiceDeskIncidentsForLDAP relationship.
		/// </summary>
		/// <param name="lDAPId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>		 
		public void ClearServiceDeskIncidentsForLDAPById(Guid lDAPId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskIncident[] rsrc = GetServiceDeskIncidentsForLDAPById(lDAPId, nsName, token, useHttps);
			// The break is skipped when nothing is linked, so a clear on an unlinked parent makes
			// no further service call after the lookup.
			if(rsrc != null && rsrc.Length > 0)
			{
				// Every linked id is broken in one call, not one call per child.
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLDAP"), lDAPId, ServiceHelper.BuildGuidsFromResources(rsrc));
			}
		}
				
		/// <summary>
		/// This generated method will remove the given values for the LDAP.ServiceDeskIncidentsForLDAP relationship.
		/// </summary>
		/// <param name="serviceDeskIncidents">A collection of the child serviceDeskIncidents resource(s) to remove.</param>
		/// <param name="lDAP">An instance of the parent LDAP.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void RemoveServiceDeskIncidentsForLDAP(ServiceDeskIncident[] serviceDeskIncidents, LDAP lDAP, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The parent instance is dereferenced for its Id, so a null parent throws before any
			// service call is made.
			RemoveServiceDeskIncidentsForLDAPById(ServiceHelper.BuildGuidsFromResources(serviceDeskIncidents), lDAP.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will remove the value for the LDAP.ServiceDeskIncidentsForLDAP relationship.
		/// </summary>
		/// <param name="serviceDeskIncidentsIds">An array of the child serviceDeskIncidents id(s) to remove.</param>
		/// <param name="lDAPId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>		 
		public void RemoveServiceDeskIncidentsForLDAPById(Guid[] serviceDeskIncidentsIds, Guid lDAPId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty id list is a no-op and does not reach BreakAssociation.
			if(serviceDeskIncidentsIds != null && serviceDeskIncidentsIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLDAP"), lDAPId, serviceDeskIncidentsIds);
			}
		}
				
				/// <summary>
		/// This generated method will set the value for the LDAP.ServiceDeskIncidentsForLDAP relationship.
		/// </summary>
		/// <param name="lDAP">An instance of the parent LDAP.</param>
		/// <param name="serviceDeskIncidents">An instance of the child ServiceDeskIncidents.</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetServiceDeskIncidentsForLDAP(LDAP lDAP, ServiceDeskIncident serviceDeskIncidents, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Both instances are dereferenced, so a null parent or a null child throws before
			// anything is cleared.
			SetServiceDeskIncidentsForLDAPById(lDAP.Id, serviceDeskIncidents.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will set the value for the LDAP.ServiceDeskIncidentsForLDAP relationship.
		/// </summary>
		/// <param name="parentId">The Id of the parent resource.</param>
		/// <param name="childId">the id of the child resource</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetServiceDeskIncidentsForLDAPById(Guid parentId, Guid childId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear existing ones.
			ClearServiceDeskIncidentsForLDAPById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskIncidentsForLDAP"),
			parentId, 
			new Guid[] {childId});
		}
		/// <summary>
		/// This generated method will get the value for the LDAP.IsUpgradableForLDAP relationship.
		/// </summary>
		/// <param name="lDAP">An instance of the parent LDAP.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsUpgradableForLDAP(LDAP lDAP, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetIsUpgradableForLDAPById(lDAP.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will get the value for the LDAP.IsUpgradableForLDAP relationship.
		/// </summary>
		/// <param name="lDAPId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>InventoryRule</returns>		 
		public InventoryRule GetIsUpgradableForLDAPById(Guid lDAPId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The relationship is looked up by name, like the multi-valued getters, but the array
			// is reduced to one value below.
			InventoryRule[] values = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
			lDAPId, "IsUpgradableForLDAP", 
			Type.GetType("LorveTra.LDAP"), 
			Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// The result array is dereferenced without a null check, so the helper must return an
			// empty array rather than null when nothing is linked. When several rules are linked,
			// only the first is returned and the rest are ignored.
			if(values.Length > 0) {
				return values[0];
			}
			else {
				return null;
			}
		}
		
		
		/// <summary>
		/// This generated method will clear the value for the LDAP.IsUpgradableForLDAP relationship.
		/// </summary>
		/// <param name="lDAP">An instance of the parent LDAP.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void ClearIsUpgradableForLDAP(LDAP lDAP, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearIsUpgradableForLDAPById(lDAP.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will clear the value for the LDAP.IsUpgradableForLDAP relationship.
		/// </summary>
		/// <param name="lDAPId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>		 
		public void ClearIsUpgradableForLDAPById(Guid lDAPId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// The clear relies on the single-value getter, so only the first linked rule is
			// unlinked. Any extra rules stay linked, and after a Set they would sit alongside the
			// new one.
			InventoryRule rsrc = GetIsUpgradableForLDAPById(lDAPId, nsName, token, useHttps);
			if(rsrc != null)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForLDAP"), lDAPId, 
				new Guid[] {rsrc.Id});
			}
		}
				
				/// <summary>
		/// This generated method will set the value for the LDAP.IsUpgradableForLDAP relationship.
		/// </summary>
		/// <param name="lDAP">An instance of the parent LDAP.</param>
		/// <param name="isUpgradable">An instance of the child InventoryRule.</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetIsUpgradableForLDAP(LDAP lDAP, InventoryRule isUpgradable, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// A null rule throws here, before the existing link is cleared, so a failed call
			// leaves the current link untouched.
			SetIsUpgradableForLDAPById(lDAP.Id, isUpgradable.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will set the value for the LDAP.IsUpgradableForLDAP relationship.
		/// </summary>
		/// <param name="parentId">The Id of the parent resource.</param>
		/// <param name="childId">the id of the child resource</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetIsUpgradableForLDAPById(Guid parentId, Guid childId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear existing ones.
			ClearIsUpgradableForLDAPById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("IsUpgradableForLDAP"),
			parentId, 
			new Guid[] {childId});
		}
		/// <summary>
		/// This generated method will get the value for the LDAP.DefaultPackagePolicyForLDAP relationship.
		/// </summary>
		/// <param name="lDAP">An instance of the parent LDAP.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>InventoryRule[]</returns>
		public InventoryRule[] GetDefaultPackagePolicyForLDAP(LDAP lDAP, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetDefaultPackagePolicyForLDAPById(lDAP.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will get the value for the LDAP.DefaultPackagePolicyForLDAP relationship.
		/// </summary>
		/// <param name="lDAPId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>InventoryRule[]</returns>		 
		public InventoryRule[] GetDefaultPackagePolicyForLDAPById(Guid lDAPId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
			lDAPId, "DefaultPackagePolicyForLDAP", 
			Type.GetType("LorveTra.LDAP"), 
			Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This generated method will clear the value for the LDAP.DefaultPackagePolicyForLDAP relationship.
		/// </summary>
		/// <param name="lDAP">An instance of the parent LDAP.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void ClearDefaultPackagePolicyForLDAP(LDAP lDAP, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearDefaultPackagePolicyForLDAPById(lDAP.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will clear the value for the LDAP.DefaultPackagePolicyForLDAP relationship.
		/// </summary>
		/// <param name="lDAPId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>		 
		public void ClearDefaultPackagePolicyForLDAPById(Guid lDAPId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// The lookup is done first so that only the ids actually linked are passed to the
			// break call.
			InventoryRule[] rsrc = GetDefaultPackagePolicyForLDAPById(lDAPId, nsName, token, useHttps);
			if(rsrc != null && rsrc.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLDAP"), lDAPId, ServiceHelper.BuildGuidsFromResources(rsrc));
			}
		}
				
		/// <summary>
		/// This generated method will remove the given values for the LDAP.DefaultPackagePolicyForLDAP relationship.
		/// </summary>
		/// <param name="defaultPackagePolicy">A collection of the child defaultPackagePolicy resource(s) to remove.</param>
		/// <param name="lDAP">An instance of the parent LDAP.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void RemoveDefaultPackagePolicyForLDAP(InventoryRule[] defaultPackagePolicy, LDAP lDAP, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveDefaultPackagePolicyForLDAPById(ServiceHelper.BuildGuidsFromResources(defaultPackagePolicy), lDAP.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will remove the value for the LDAP.DefaultPackagePolicyForLDAP relationship.
		/// </summary>
		/// <param name="defaultPackagePolicyIds">An array of the child defaultPackagePolicy id(s) to remove.</param>
		/// <param name="lDAPId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>		 
		public void RemoveDefaultPackagePolicyForLDAPById(Guid[] defaultPackagePolicyIds, Guid lDAPId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// A null or empty list does nothing. Ids that are not currently linked are passed to
			// the service as given.
			if(defaultPackagePolicyIds != null && defaultPackagePolicyIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLDAP"), lDAPId, defaultPackagePolicyIds);
			}
		}
				
				/// <summary>
		/// This generated method will set the value for the LDAP.DefaultPackagePolicyForLDAP relationship.
		/// </summary>
		/// <param name="lDAP">An instance of the parent LDAP.</param>
		/// <param name="defaultPackagePolicy">An instance of the child DefaultPackagePolicy.</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetDefaultPackagePolicyForLDAP(LDAP lDAP, InventoryRule defaultPackagePolicy, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Both arguments must be non-null; the Ids are read before any change is made.
			SetDefaultPackagePolicyForLDAPById(lDAP.Id, defaultPackagePolicy.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will set the value for the LDAP.DefaultPackagePolicyForLDAP relationship.
		/// </summary>
		/// <param name="parentId">The Id of the parent resource.</param>
		/// <param name="childId">the id of the child resource</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetDefaultPackagePolicyForLDAPById(Guid parentId, Guid childId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear existing ones.
			ClearDefaultPackagePolicyForLDAPById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("DefaultPackagePolicyForLDAP"),
			parentId, 
			new Guid[] {childId});
		}
		/// <summary>
		/// This generated method will retrieve resource LDAPCredential from the data store
		/// based on the resource id.
		/// </summary>
		/// <param name="ids">The id(s) of the resource.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <param name="fetchDataWith">A collection of the data sections to fetch.</param>
		/// <returns>LDAPCredential[]</returns>
		public LDAPCredential[] GetLDAPCredentialByIds(Guid[] ids, LDAPCredentialDataClasses[] fetchDataWith, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// The fetchDataWith sections decide which data classes are loaded. Sections left out
			// are not filled on the returned records.
			return (LDAPCredential[])ServiceHelper.GetResourcesById(ids, fetchDataWith, Type.GetType("LorveTra.LDAPCredential"), nsName, token, useHttps);
		}
		
		
		
				
		/// <summary>
		/// This generated method will retrieve collection of all resources LDAPCredential from the data store.
		/// based on the resource type.
		/// </summary>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <param name="fetchDataWith">A collection of the data sections to fetch.</param>
		/// <returns>LDAPCredential[]</returns>
		public LDAPCredential[] GetAllLDAPCredentials(LDAPCredentialDataClasses[] fetchDataWith, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// This returns every record of the type in one call, with the same section filtering
			// as the lookup by Id.
			return (LDAPCredential[])ServiceHelper.GetAllResourcesOfType(Type.GetType("LorveTra.LDAPCredential"), fetchDataWith, nsName, token, useHttps);
		}
				
		
		/// <summary>
		/// This generated method will save the given resource LDAPCredential to the data store.
		/// </summary>
		/// <param name="lDAPCredential">An instance of the LDAPCredential resource.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>The id of the saved resource.</returns>		
		public Guid SaveLDAPCredential(LDAPCredential lDAPCredential, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) 
		{
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			bool isNewResource = false;
			// An empty Id is the only sign that the record has never been stored, so any other
			// value, even one the store no longer knows, goes straight to the update path below.
			if (lDAPCredential.Id.Equals(Guid.Empty))
			{
				isNewResource = true;
				// The empty record is created first so the store can assign the Id and the owner
				// and creation fields. The data classes are then saved against that Id in the
				// second call.
				LDAPCredential createdLDAPCredential = (LDAPCredential)ServiceHelper.CreateResource(lDAPCredential.Name, lDAPCredential.Description,
				Type.GetType("LorveTra.LDAPCredential"), nsName, token, useHttps);
				// Id is not publicly settable, so it is written through SetProtectedInfo. The
				// caller's instance carries the new Id from here on, even if the later save
				// throws.
				lDAPCredential.SetProtectedInfo("_id", createdLDAPCredential.Id);
				lDAPCredential.OwnerNSGUID = createdLDAPCredential.OwnerNSGUID;
				lDAPCredential.CreateDate = createdLDAPCredential.CreateDate;
				lDAPCredential.CreatedBy = createdLDAPCredential.CreatedBy;
			}
			ResourceData saveData = ServiceHelper.CreateResourceDataFromResource(lDAPCredential);
			ArrayList classData = new ArrayList();
			DataClassData ldapCredentialDetailsClassData;
			// When the details are null, no data class is sent at all. The save then carries only
			// the base fields and leaves any stored details as they were.
			if(lDAPCredential.LDAPCredentialDetails != null)
			{
				// A new record sends its details unconditionally, because nothing has been stored
				// for it yet. An existing record sends them only when they changed, which avoids
				// rewriting unchanged rows.
				if (isNewResource || lDAPCredential.IsDirty("LDAPCredentialDetails"))
			{
					ldapCredentialDetailsClassData = new DataClassData();
					ldapCredentialDetailsClassData.DataClassName = "LDAPCredentialDetails";
					ldapCredentialDetailsClassData.DataClassGUID = EnumHelper.GetGuidForEnum("LDAPCredentialDetails");
					ldapCredentialDetailsClassData.DataRows = new DataClassRowData[] {lDAPCredential.LDAPCredentialDetails.MyDataRow};
					classData.Add(ldapCredentialDetailsClassData);
				}
			}
			// The array may be empty, which is a valid save of the base record alone.
			saveData.ClassData = (DataClassData[])classData.ToArray(typeof(DataClassData));
			try
			{
				resourceService.SaveResource(saveData);
			}
			catch (Exception ex) {
				 // The wrapped message names the type and the Id. For a new record this is already
				 // the created Id, so the empty shell made above can be found.
				 throw new Exception(String.Format("Error saving resource: {0} - {1}", "LDAPCredential", lDAPCredential.Id),ex);
			}
			// Dirty flags are cleared only after a successful save. If the save fails, the same
			// changes are sent again on retry.
			lDAPCredential.ClearDirtyAttributes();
			// The returned value comes from the built save data, which was made after the Id was
			// assigned. A new record therefore returns its created Id, not Guid.Empty.
			return saveData.ResourceGUID;
		}
				
		/// <summary>
		/// This generated method will remove the given values for the LDAPCredential resource.
		/// </summary>
		/// <param name="lDAPCredential">The instance of the LDAPCredential resource.</param>
		/// <param name="nsName">The namespace of the resource to which the relationship type  is being bound.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		public void DeleteLDAPCredential(LDAPCredential lDAPCredential, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// A null instance throws when its Id is read.
			DeleteLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will remove the given value for the LDAPCredential resource.
		/// </summary>
		/// <param name="lDAPCredentialId">The id for the LDAPCredential resource to remove.</param>
		/// <param name="nsName">The namespace of the resource to which the relationship type  is being bound.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		public void DeleteLDAPCredentialById(Guid lDAPCredentialId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the resource itself is deleted here; no relationship is cleared first in this
			// method.
			resourceService.DeleteResource(lDAPCredentialId);
		}
		/// <summary>
		/// This generated method will get the value for the LDAPCredential.AuthenticationServerForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>AuthenticationServer[]</returns>
		public AuthenticationServer[] GetAuthenticationServerForLDAPCredential(LDAPCredential lDAPCredential, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetAuthenticationServerForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will get the value for the LDAPCredential.AuthenticationServerForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredentialId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>AuthenticationServer[]</returns>		 
		public AuthenticationServer[] GetAuthenticationServerForLDAPCredentialById(Guid lDAPCredentialId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (AuthenticationServer[])ServiceHelper.GetAssociatedResourcesForParent(
			lDAPCredentialId, "AuthenticationServerForLDAPCredential", 
			Type.GetType("LorveTra.LDAPCredential"), 
			Type.GetType("LorveTra.AuthenticationServer"), nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This generated method will clear the value for the LDAPCredential.AuthenticationServerForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void ClearAuthenticationServerForLDAPCredential(LDAPCredential lDAPCredential, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearAuthenticationServerForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will clear the value for the LDAPCredential.AuthenticationServerForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredentialId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>		 
		public void ClearAuthenticationServerForLDAPCredentialById(Guid lDAPCredentialId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			AuthenticationServer[] rsrc = GetAuthenticationServerForLDAPCredentialById(lDAPCredentialId, nsName, token, useHttps);
			if(rsrc != null && rsrc.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("AuthenticationServerForLDAPCredential"), lDAPCredentialId, ServiceHelper.BuildGuidsFromResources(rsrc));
			}
		}
				
		/// <summary>
		/// This generated method will remove the given values for the LDAPCredential.AuthenticationServerForLDAPCredential relationship.
		/// </summary>
		/// <param name="authenticationServer">A collection of the child authenticationServer resource(s) to remove.</param>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void RemoveAuthenticationServerForLDAPCredential(AuthenticationServer[] authenticationServer, LDAPCredential lDAPCredential, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveAuthenticationServerForLDAPCredentialById(ServiceHelper.BuildGuidsFromResources(authenticationServer), lDAPCredential.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will remove the value for the LDAPCredential.AuthenticationServerForLDAPCredential relationship.
		/// </summary>
		/// <param name="authenticationServerIds">An array of the child authenticationServer id(s) to remove.</param>
		/// <param name="lDAPCredentialId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>		 
		public void RemoveAuthenticationServerForLDAPCredentialById(Guid[] authenticationServerIds, Guid lDAPCredentialId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty input returns without calling the service.
			if(authenticationServerIds != null && authenticationServerIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("AuthenticationServerForLDAPCredential"), lDAPCredentialId, authenticationServerIds);
			}
		}
				
				/// <summary>
		/// This generated method will set the value for the LDAPCredential.AuthenticationServerForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="authenticationServer">An instance of the child AuthenticationServer.</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetAuthenticationServerForLDAPCredential(LDAPCredential lDAPCredential, AuthenticationServer authenticationServer, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Both arguments must be non-null; the Ids are read before any change is made.
			SetAuthenticationServerForLDAPCredentialById(lDAPCredential.Id, authenticationServer.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will set the value for the LDAPCredential.AuthenticationServerForLDAPCredential relationship.
		/// </summary>
		/// <param name="parentId">The Id of the parent resource.</param>
		/// <param name="childId">the id of the child resource</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetAuthenticationServerForLDAPCredentialById(Guid parentId, Guid childId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear existing ones.
			ClearAuthenticationServerForLDAPCredentialById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("AuthenticationServerForLDAPCredential"),
			parentId, 
			new Guid[] {childId});
		}
		/// <summary>
		/// This generated method will get the value for the LDAPCredential.ServiceDeskChangesAffectingResourceForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>ServiceDeskChange[]</returns>
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForLDAPCredential(LDAPCredential lDAPCredential, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskChangesAffectingResourceForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will get the value for the LDAPCredential.ServiceDeskChangesAffectingResourceForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredentialId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>ServiceDeskChange[]</returns>		 
		public ServiceDeskChange[] GetServiceDeskChangesAffectingResourceForLDAPCredentialById(Guid lDAPCredentialId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (ServiceDeskChange[])ServiceHelper.GetAssociatedResourcesForParent(
			lDAPCredentialId, "ServiceDeskChangesAffectingResourceForLDAPCredential", 
			Type.GetType("LorveTra.LDAPCredential"), 
			Type.GetType("LorveTra.ServiceDeskChange"), nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This generated method will clear the value for the LDAPCredential.ServiceDeskChangesAffectingResourceForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void ClearServiceDeskChangesAffectingResourceForLDAPCredential(LDAPCredential lDAPCredential, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskChangesAffectingResourceForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will clear the value for the LDAPCredential.ServiceDeskChangesAffectingResourceForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredentialId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>		 
		public void ClearServiceDeskChangesAffectingResourceForLDAPCredentialById(Guid lDAPCredentialId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskChange[] rsrc = GetServiceDeskChangesAffectingResourceForLDAPCredentialById(lDAPCredentialId, nsName, token, useHttps);
			if(rsrc != null && rsrc.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLDAPCredential"), lDAPCredentialId, ServiceHelper.BuildGuidsFromResources(rsrc));
			}
		}
				
		/// <summary>
		/// This generated method will remove the given values for the LDAPCredential.ServiceDeskChangesAffectingResourceForLDAPCredential relationship.
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResource">A collection of the child serviceDeskChangesAffectingResource resource(s) to remove.</param>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void RemoveServiceDeskChangesAffectingResourceForLDAPCredential(ServiceDeskChange[] serviceDeskChangesAffectingResource, LDAPCredential lDAPCredential, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskChangesAffectingResourceForLDAPCredentialById(ServiceHelper.BuildGuidsFromResources(serviceDeskChangesAffectingResource), lDAPCredential.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will remove the value for the LDAPCredential.ServiceDeskChangesAffectingResourceForLDAPCredential relationship.
		/// </summary>
		/// <param name="serviceDeskChangesAffectingResourceIds">An array of the child serviceDeskChangesAffectingResource id(s) to remove.</param>
		/// <param name="lDAPCredentialId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>		 
		public void RemoveServiceDeskChangesAffectingResourceForLDAPCredentialById(Guid[] serviceDeskChangesAffectingResourceIds, Guid lDAPCredentialId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty input returns without calling the service.
			if(serviceDeskChangesAffectingResourceIds != null && serviceDeskChangesAffectingResourceIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLDAPCredential"), lDAPCredentialId, serviceDeskChangesAffectingResourceIds);
			}
		}
				
				/// <summary>
		/// This generated method will set the value for the LDAPCredential.ServiceDeskChangesAffectingResourceForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="serviceDeskChangesAffectingResource">An instance of the child ServiceDeskChangesAffectingResource.</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetServiceDeskChangesAffectingResourceForLDAPCredential(LDAPCredential lDAPCredential, ServiceDeskChange serviceDeskChangesAffectingResource, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Both arguments must be non-null; the Ids are read before any change is made.
			SetServiceDeskChangesAffectingResourceForLDAPCredentialById(lDAPCredential.Id, serviceDeskChangesAffectingResource.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will set the value for the LDAPCredential.ServiceDeskChangesAffectingResourceForLDAPCredential relationship.
		/// </summary>
		/// <param name="parentId">The Id of the parent resource.</param>
		/// <param name="childId">the id of the child resource</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetServiceDeskChangesAffectingResourceForLDAPCredentialById(Guid parentId, Guid childId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear existing ones.
			ClearServiceDeskChangesAffectingResourceForLDAPCredentialById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskChangesAffectingResourceForLDAPCredential"),
			parentId, 
			new Guid[] {childId});
		}
		/// <summary>
		/// This generated method will get the value for the LDAPCredential.ServiceDeskProblemsForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>ServiceDeskProblem[]</returns>
		public ServiceDeskProblem[] GetServiceDeskProblemsForLDAPCredential(LDAPCredential lDAPCredential, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetServiceDeskProblemsForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will get the value for the LDAPCredential.ServiceDeskProblemsForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredentialId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>ServiceDeskProblem[]</returns>		 
		public ServiceDeskProblem[] GetServiceDeskProblemsForLDAPCredentialById(Guid lDAPCredentialId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return (ServiceDeskProblem[])ServiceHelper.GetAssociatedResourcesForParent(
			lDAPCredentialId, "ServiceDeskProblemsForLDAPCredential", 
			Type.GetType("LorveTra.LDAPCredential"), 
			Type.GetType("LorveTra.ServiceDeskProblem"), nsName, token, useHttps);
		}
		
		
		/// <summary>
		/// This generated method will clear the value for the LDAPCredential.ServiceDeskProblemsForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void ClearServiceDeskProblemsForLDAPCredential(LDAPCredential lDAPCredential, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearServiceDeskProblemsForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will clear the value for the LDAPCredential.ServiceDeskProblemsForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredentialId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>		 
		public void ClearServiceDeskProblemsForLDAPCredentialById(Guid lDAPCredentialId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			ServiceDeskProblem[] rsrc = GetServiceDeskProblemsForLDAPCredentialById(lDAPCredentialId, nsName, token, useHttps);
			if(rsrc != null && rsrc.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLDAPCredential"), lDAPCredentialId, ServiceHelper.BuildGuidsFromResources(rsrc));
			}
		}
				
		/// <summary>
		/// This generated method will remove the given values for the LDAPCredential.ServiceDeskProblemsForLDAPCredential relationship.
		/// </summary>
		/// <param name="serviceDeskProblems">A collection of the child serviceDeskProblems resource(s) to remove.</param>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void RemoveServiceDeskProblemsForLDAPCredential(ServiceDeskProblem[] serviceDeskProblems, LDAPCredential lDAPCredential, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			RemoveServiceDeskProblemsForLDAPCredentialById(ServiceHelper.BuildGuidsFromResources(serviceDeskProblems), lDAPCredential.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will remove the value for the LDAPCredential.ServiceDeskProblemsForLDAPCredential relationship.
		/// </summary>
		/// <param name="serviceDeskProblemsIds">An array of the child serviceDeskProblems id(s) to remove.</param>
		/// <param name="lDAPCredentialId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>		 
		public void RemoveServiceDeskProblemsForLDAPCredentialById(Guid[] serviceDeskProblemsIds, Guid lDAPCredentialId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Null or empty input returns without calling the service.
			if(serviceDeskProblemsIds != null && serviceDeskProblemsIds.Length > 0)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLDAPCredential"), lDAPCredentialId, serviceDeskProblemsIds);
			}
		}
				
				/// <summary>
		/// This generated method will set the value for the LDAPCredential.ServiceDeskProblemsForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="serviceDeskProblems">An instance of the child ServiceDeskProblems.</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetServiceDeskProblemsForLDAPCredential(LDAPCredential lDAPCredential, ServiceDeskProblem serviceDeskProblems, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// Both arguments must be non-null; the Ids are read before any change is made.
			SetServiceDeskProblemsForLDAPCredentialById(lDAPCredential.Id, serviceDeskProblems.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will set the value for the LDAPCredential.ServiceDeskProblemsForLDAPCredential relationship.
		/// </summary>
		/// <param name="parentId">The Id of the parent resource.</param>
		/// <param name="childId">the id of the child resource</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetServiceDeskProblemsForLDAPCredentialById(Guid parentId, Guid childId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Clear existing ones.
			ClearServiceDeskProblemsForLDAPCredentialById(parentId, nsName, token, useHttps);
			resourceService.FormAssociation(EnumHelper.GetGuidForEnum("ServiceDeskProblemsForLDAPCredential"),
			parentId, 
			new Guid[] {childId});
		}
		/// <summary>
		/// This generated method will get the value for the LDAPCredential.IsInstalledForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>InventoryRule</returns>
		public InventoryRule GetIsInstalledForLDAPCredential(LDAPCredential lDAPCredential, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			return GetIsInstalledForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will get the value for the LDAPCredential.IsInstalledForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredentialId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>InventoryRule</returns>		 
		public InventoryRule GetIsInstalledForLDAPCredentialById(Guid lDAPCredentialId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			InventoryRule[] values = (InventoryRule[])ServiceHelper.GetAssociatedResourcesForParent(
			lDAPCredentialId, "IsInstalledForLDAPCredential", 
			Type.GetType("LorveTra.LDAPCredential"), 
			Type.GetType("LorveTra.InventoryRule"), nsName, token, useHttps);
			// Only the first linked rule is returned; any further ones are not visible through
			// this getter. A null result array from the helper would throw here.
			if(values.Length > 0) {
				return values[0];
			}
			else {
				return null;
			}
		}
		
		
		/// <summary>
		/// This generated method will clear the value for the LDAPCredential.IsInstalledForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void ClearIsInstalledForLDAPCredential(LDAPCredential lDAPCredential, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ClearIsInstalledForLDAPCredentialById(lDAPCredential.Id, nsName, token, useHttps);
		}
				
		/// <summary>
		/// This generated method will clear the value for the LDAPCredential.IsInstalledForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredentialId">The Id of the parent resource.</param> 
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>		 
		public void ClearIsInstalledForLDAPCredentialById(Guid lDAPCredentialId, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			ResourceModelService resourceService = ServiceHelper.GetService(nsName, token, useHttps);
			// Only the rule returned by the getter is unlinked. Extra links beyond the first
			// survive this clear.
			InventoryRule rsrc = GetIsInstalledForLDAPCredentialById(lDAPCredentialId, nsName, token, useHttps);
			if(rsrc != null)
			{
				resourceService.BreakAssociation(EnumHelper.GetGuidForEnum("IsInstalledForLDAPCredential"), lDAPCredentialId, 
				new Guid[] {rsrc.Id});
			}
		}
				
				/// <summary>
		/// This generated method will set the value for the LDAPCredential.IsInstalledForLDAPCredential relationship.
		/// </summary>
		/// <param name="lDAPCredential">An instance of the parent LDAPCredential.</param>
		/// <param name="isInstalled">An instance of the child InventoryRule.</param>   
		/// <param name="nsName">The namespace of the resource.</param>
		/// <param name="token">The security token information.</param>
		/// <param name="useHttps">Used to indicate whether the connection should be over HTTPS.</param>
		/// <returns>void</returns>
		public void SetIsInstalledForLDAPCredential(LDAPCredential lDAPCredential, InventoryRule isInstalled, string nsName,
		JalteZa.Components.Default.Security.ProxySecurityToken token, bool useHttps) {
			// A null argument throws here, before the current rule link is touched.
			SetIsInstalledForLDAPCredentialById(lDAPCredential.Id, isInstalled.Id, nsName, token, useHttps);
		}
	}
}
